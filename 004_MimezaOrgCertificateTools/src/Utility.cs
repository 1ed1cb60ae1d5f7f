/*
 * Converts between DateTime values and whole-second counts measured from the 1970 epoch after it
 * has been moved to local time, so the results follow the machine's time zone.
 */
using System;

namespace Mimeza.OrgCertificate.Tools
{
    /// <summary>
    /// Common类（共通类）
    /// 说明：常用方法的集合
    /// </summary>
    public class Utility
    {
        /// <summary>
        /// 得到当前时间的时间戳（精确到秒）
        /// </summary>
        public static long GetCurrentTimeStamp()
        {
            DateTime dt1970 = System.TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            // The epoch is moved to local time so it can be subtracted from the local
            // DateTime.Now. The cast truncates fractions, so 2.9 seconds becomes 2.
            TimeSpan toNow = DateTime.Now.Subtract(dt1970);
            return (long)toNow.TotalSeconds;
        }

        /// <summary>
        /// 获得指定日期和时间的时间戳（精确到秒）
        /// </summary>
        public static long GetTimeStamp(DateTime dt)
        {
            DateTime dt1970 = System.TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            // The same local epoch is used, so dt should be a local time to match
            // GetCurrentTimeStamp.
            TimeSpan toNow = dt.Subtract(dt1970);
            return (long)toNow.TotalSeconds;
        }

        /// <summary>
        /// 根据时间戳获得时间
        /// </summary>
        public static DateTime GetTime(string timeStamp)
        {
            DateTime dt1970 = System.TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            // Appending seven zeros multiplies the seconds by 10^7 to get 100-nanosecond ticks:
            // "60" becomes 600000000 ticks, which is 60 seconds. Non-numeric input makes
            // long.Parse throw.
            long lTime = long.Parse(timeStamp + "0000000");
            TimeSpan toNow = new TimeSpan(lTime);
            return dt1970.Add(toNow);
        }
    }
}
