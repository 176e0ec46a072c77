using System;

namespace LorriLio.Application.Extensions
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// Java time (milliseconds since the epoch, UTC) as local time.
        /// </summary>
        public static DateTime ToDateTime(this long javaTime)
        {
            return DateTimeOffset.FromUnixTimeMilliseconds(javaTime).LocalDateTime;
        }
    }
}
