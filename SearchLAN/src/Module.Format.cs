using System;
using System.Globalization;

internal partial class Module
{
    private static int nPrintTime = 1;

    /// <summary>
    /// The size in kilobytes, rounded up, with digit grouping: 1536 gives "2 KB", 0 gives "0 KB".
    /// </summary>
    public static unsafe partial sbyte* LSStrFormatKBSize(long nSize)
    {
        long nKB = (nSize + 1023) / 1024;
        return NativeString("LSStrFormatKBSize", nKB.ToString("#,0", CultureInfo.CurrentCulture) + " KB");
    }

    /// <summary>
    /// nTime counts seconds since 1970-01-01 UTC; the text is in local time, with the time of day
    /// while LSSetPrintTime is on. 0 means no time and gives an empty string.
    /// </summary>
    public static unsafe partial sbyte* LSTimeToStr(uint nTime)
    {
        string text = "";
        if (nTime != 0)
        {
            DateTime time = UnixTimeToDateTime(nTime);
            text = nPrintTime != 0 ? time.ToString("g", CultureInfo.CurrentCulture) : time.ToString("d", CultureInfo.CurrentCulture);
        }
        return NativeString("LSTimeToStr", text);
    }

    /// <summary>
    /// Returns the previous setting.
    /// </summary>
    public static partial int LSSetPrintTime(int nPrintTime)
    {
        int previous = Module.nPrintTime;
        Module.nPrintTime = nPrintTime;
        return previous;
    }

    /// <summary>
    /// The unsigned time value of the result callbacks for a file system time.
    /// </summary>
    public static uint DateTimeToUnixTime(DateTime time)
    {
        double seconds = (time.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        if (seconds <= 0)
        {
            return 0;
        }
        return seconds >= uint.MaxValue ? uint.MaxValue : (uint)seconds;
    }

    public static DateTime UnixTimeToDateTime(uint nTime)
    {
        return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(nTime).ToLocalTime();
    }
}
