/// <summary>
/// Channel SDK operations the game calls through ChannelPlugin.Impl; results come back through the
/// ChannelPlugin delegates passed in, and login state is read from properties.
/// </summary>
public interface IChannelPluginImpl
{
    void Init(ChannelPlugin.OnInit cb);
    string ChannelId { get; }
    string UserId { get; set; }
    string Token { get; }
    bool IsLoggedIn { get; }
    bool IsLoggingIn { get; }
    void Logout(ChannelPlugin.OnLogout cb);
    bool HasQuitUI { get; }
    void Quit(ChannelPlugin.OnQuit cb);
    void Reset();
    void LoginChannel(ChannelPlugin.OnLogin cb, bool switchAccount, object extraInfo);
    void LoginGame(ChannelPlugin.OnLoginGame cb);
    void Purchase(ProductInfo product, ChannelPlugin.OnPurchase cb);
}
