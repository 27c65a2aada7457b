namespace SysClock
{
    public struct DateTime
    {
        public uint year;
        public uint month;
        public uint day;
        public uint hour;
        public uint minute;
        public uint second;
    }

    public sealed class SysClock
    {
        /// <summary>
        /// Fills dt with the UTC date and time that lies time seconds after 1970-01-01 00:00:00 UTC.
        /// </summary>
        public static unsafe void DateTimeFromUnixTime(uint time, DateTime* dt)
        {
            System.DateTime utc = System.DateTime.UnixEpoch.AddSeconds(time);
            dt->year = (uint) utc.Year;
            dt->month = (uint) utc.Month;
            dt->day = (uint) utc.Day;
            dt->hour = (uint) utc.Hour;
            dt->minute = (uint) utc.Minute;
            dt->second = (uint) utc.Second;
        }
    }
}
