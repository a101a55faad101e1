using System;

namespace Fendezo.Soldavik
{
    public static partial class DateTimeExtension
    {
        public enum WeekDateType
        {
            Start,
            End
        }

        /// <summary>
        /// The Monday (Start) or the Sunday (End) of the week that holds the date, without the
        /// time of day.
        /// </summary>
        public static DateTime GetDateOfWeek(DateTime date, WeekDateType type)
        {
            int fromMonday = ((int)date.DayOfWeek + 6) % 7;
            DateTime monday = date.Date.AddDays(-fromMonday);
            return type == WeekDateType.Start ? monday : monday.AddDays(6);
        }
    }
}
