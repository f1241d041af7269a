// Plays the engine's part: the game's start-up, the app going to the background and back,
// then the channel calls through ChannelPlugin.
using System;
using com.g3.sbtgo.baidu.getui;
using UnityEngine;

// The first use of Singleton creates a GameObject named PushController holding the controller,
// which the pause loop below finds by name.
Singleton<PushController>.instance.InitPush();
// True then false plays the app going to the background and coming back.
foreach (bool pause in new[] { true, false })
{
    // SendMessage calls, by reflection, every method of that name on the object's components.
    GameObject.Find("PushController").SendMessage("OnApplicationPause", pause);
    GameObject.Find("GeTuiPush").SendMessage("OnApplicationPause", pause);
}
// Prints, in order, each call the push plugin logged.
GeTui.getInstance().log.ForEach(Console.WriteLine);
Console.WriteLine("push client id: " + Singleton<SessionManager>.instance.pushClientId);

IChannelPluginImpl channel = ChannelPlugin.Impl;
channel.Init((success, message) => Console.WriteLine("init " + (success ? "success" : "failed")));
channel.LoginChannel(error => Console.WriteLine("channel login: " + error), false, null);
channel.LoginGame(error => Console.WriteLine("game login: " + error));
// Each command-line argument is bought as one product id.
foreach (string productId in args)
{
    channel.Purchase(new ProductInfo { ProductId = productId },
        (error, orderId, id) => Console.WriteLine("purchase " + id + ": " + error));
}
channel.Logout(success => Console.WriteLine("logout " + (success ? "success" : "failed")));
Console.WriteLine("HasQuitUI " + (channel.HasQuitUI ? "true" : "false"));
