using System;
using MusicDuello.Common.Services;

namespace MusicDuello.Droid.Services
{
    /// <summary>
    /// OLE Automation dates (days since 30 December 1899, the fraction being the time of day).
    /// </summary>
    public class NativeDateTime : INativeDateTime
    {
        public double ToOaDate(DateTime dateTime)
        {
            return dateTime.ToOADate();
        }

        public DateTime FromOaDate(double oaDateTime)
        {
            return DateTime.FromOADate(oaDateTime);
        }
    }
}
