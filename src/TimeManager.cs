using System;

public static class TimeManager
{
    /// <summary>
    /// The server's time in the device's time zone. Nothing syncs with a server clock, so the
    /// device clock stands for it.
    /// </summary>
    public static DateTime ServerDateTimeLocal
    {
        get
        {
            return DateTime.Now;
        }
    }
}
