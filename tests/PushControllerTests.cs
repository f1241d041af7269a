/*
 * Drives the one PushController and checks the GeTui plugin's shared call log: start-up and each
 * resume must set the current hour as silent, pausing must disable it, and MonitorPush must set
 * the hour again each time it wakes.
 */
using System;
using System.Collections;
using System.Linq;
using com.g3.sbtgo.baidu.getui;
using UnityEngine;
using Xunit;

public class PushControllerTests
{
    /// <summary>
    /// The log is shared and keeps growing across tests, so the checks read only its newest
    /// entries.
    /// </summary>
    private readonly GeTui plugin = GeTui.getInstance();

    [Fact]
    public void InitPushSetsTheSilentHourAndHandsTheClientIdToTheSession()
    {
        Singleton<PushController>.instance.InitPush();
        int hour = DateTime.Now.Hour;
        Assert.Equal(new[] { "InitGeTui", "SetSillent " + hour }, plugin.log.Skip(plugin.log.Count - 2));
        Assert.Equal(plugin.clientId, Singleton<SessionManager>.instance.pushClientId);

        GameObject controller = GameObject.Find("PushController");
        controller.SendMessage("OnApplicationPause", true);
        Assert.Equal("DisableSillent " + hour, plugin.log.Last());
        controller.SendMessage("OnApplicationPause", false);
        Assert.Equal("SetSillent " + hour, plugin.log.Last());
    }

    [Fact]
    public void MonitorPushSetsTheHourThenWaitsUntilTheNextOne()
    {
        IEnumerator routine = Singleton<PushController>.instance.MonitorPush();
        DateTime now = DateTime.Now;
        int logged = plugin.log.Count;

        Assert.True(routine.MoveNext());
        Assert.Equal("SetSillent " + now.Hour, plugin.log.Last());
        // At 14:20, for example, the wait is (60 - 20) * 60 = 2400 seconds, up to the next hour.
        Assert.Equal((60 - now.Minute) * 60f, ((WaitForSeconds)routine.Current).seconds);
        Assert.True(routine.MoveNext());
        Assert.Equal("SetSillent " + now.Hour, plugin.log.Last());
        Assert.Equal(logged + 2, plugin.log.Count);
    }
}
