public class ChannelPlugin
{
    public delegate void OnInit(bool success, string message);
    public delegate void OnLogout(bool success);
    public delegate void OnQuit();
    public delegate void OnLogin(ErrorCode error);
    public delegate void OnLoginGame(ErrorCode error);
    public delegate void OnPurchase(ErrorCode error, string orderId, string productId);

    public enum ErrorCode
    {
        LoginFailed,
        PurchaseFailed,
    }

    /// <summary>
    /// No channel SDK is compiled into this build, so the null implementation serves the calls.
    /// </summary>
    public static readonly IChannelPluginImpl Impl = new NullChannelPlugin();
}
