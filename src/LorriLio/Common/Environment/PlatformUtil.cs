using System;

namespace LorriLio.Common.Environment
{
    /// <summary>
    /// Conversions between the platform's values and .NET ones.
    /// </summary>
    public static class PlatformUtil
    {
        public static class TimeAndWebBrowser
        {
            /// <summary>
            /// Milliseconds since 1970-01-01 00:00 UTC (as java.util.Date keeps them) as a UTC DateTime.
            /// </summary>
            public static DateTime FromEpoch(long milliseconds)
            {
                return DateTimeOffset.FromUnixTimeMilliseconds(milliseconds).UtcDateTime;
            }
        }
    }
}
