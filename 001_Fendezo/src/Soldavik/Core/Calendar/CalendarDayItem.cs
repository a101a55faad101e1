/*
 * Holds the items that fall on one date, stored with its time of day removed, and finds an item by
 * time slot.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Fendezo.Soldavik.Core.Calendar
{
    public class CalendarDayItem : Collection<ICalendarItem>
    {
        private DateTime calendarDate;
        public CalendarDayItem(DateTime calendarDate)
        {
            this.calendarDate = calendarDate.Date;
            this.calendarDescription = "";
        }

        public DateTime CalendarDate
        {
            get { return calendarDate; }
        }

        public bool HasItems
        {
            get { return Count > 0; }
        }

        private string calendarDescription;
        public string CalendarDescription
        {
            get { return calendarDescription; }
        }

        public ICalendarItem GetItemByTime(TimeSpan timeSpan, int spanIntervalMinutes)
        {
            // Returns the first item whose time of day lies in [timeSpan, timeSpan + interval);
            // with 09:00 and 30 minutes, an item at 09:15 matches but one at 09:30 does not.
            return this.FirstOrDefault(item =>
            {
                TimeSpan ts = item.StartTime - item.StartTime.Date;
                return ts >= timeSpan && ts < timeSpan.Add(new TimeSpan(0, spanIntervalMinutes, 0));
            });
        }

    }
}
