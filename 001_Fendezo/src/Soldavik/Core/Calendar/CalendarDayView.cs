/*
 * Pairs one date with the CalendarDayItem looked up for it in a CalendarData, for showing a single
 * day.
 */
using System;

namespace Fendezo.Soldavik.Core.Calendar
{
    public class CalendarDayView
    {
        CalendarData calendarData;
        public CalendarData CalendarData
        {
            get { return calendarData; }
        }

        DateTime date;
        public DateTime Date
        {
            get { return date; }
        }

        /// <summary>
        /// True when a day group was found at construction or was assigned later through DayItem.
        /// </summary>
        public bool HasItems
        {
            get { return dayItem != null; }
        }

        CalendarDayItem dayItem;
        public CalendarDayItem DayItem
        {
            get { return dayItem; }
            set { dayItem = value; }
        }



        public CalendarDayView(CalendarData calendarData, DateTime date)
        {
            this.calendarData = calendarData;
            this.date = date;
            if (calendarData != null)
                this.dayItem = calendarData[date];
        }

        /// <summary>
        /// Gives the day of the month, for example "7" for the 7th.
        /// </summary>
        public override string ToString()
        {
            return date.Day.ToString();
        }

    }
}
