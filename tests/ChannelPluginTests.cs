/*
 * Tests the shared ChannelPlugin.Impl: each call must invoke its callback before returning, so
 * results collect in call order, and Quit must throw when no quit UI exists.
 */
using System;
using System.Collections.Generic;
using Xunit;

public class ChannelPluginTests
{
    [Fact]
    public void CallsReportTheirResultsBeforeReturning()
    {
        IChannelPluginImpl channel = ChannelPlugin.Impl;
        List<string> results = new List<string>();
        channel.Init((success, message) => results.Add("init " + success));
        channel.LoginChannel(error => results.Add(error.ToString()), false, null);
        channel.LoginGame(error => results.Add(error.ToString()));
        channel.Purchase(new ProductInfo { ProductId = "gem_100" },
            (error, orderId, productId) => results.Add(error + " " + productId));
        channel.Logout(success => results.Add("logout " + success));

        // Expects Init and Logout to succeed, both logins to fail, and the purchase to fail with
        // its product id echoed.
        Assert.Equal(new[] { "init True", "LoginFailed", "LoginFailed", "PurchaseFailed gem_100", "logout True" }, results);
        Assert.False(channel.IsLoggedIn);
    }

    [Fact]
    public void QuitThrowsWithoutQuitUI()
    {
        Assert.False(ChannelPlugin.Impl.HasQuitUI);
        Assert.Throws<InvalidOperationException>(() => ChannelPlugin.Impl.Quit(null));
    }
}
