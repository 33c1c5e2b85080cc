/*
 * Converts between Unix timestamps in whole seconds and DateTime values, returning local time from
 * the first method and reading any DateTime as UTC in the second.
 */
using System;

namespace AnnualReport.utils
{    
    public class TimeHelper
    {
        public static DateTime UnixTimestampToDateTime(long unixTimestamp)
        {
            DateTime dateTime = new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc);
            return dateTime.AddSeconds(unixTimestamp).ToLocalTime();
        }

        public static long DateTimeToUnixTimestamp(DateTime dateTime)
        {
            DateTime dateTimeStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // The cast truncates fractional seconds: 1.9 s past the epoch gives 1.
            return (long)(dateTime.ToUniversalTime() - dateTimeStart).TotalSeconds;
        }
    }
}
