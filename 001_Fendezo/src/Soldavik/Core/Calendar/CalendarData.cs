/*
 * Groups calendar items into one CalendarDayItem per date, built from a source list. RefreshData
 * copies the source into day groups. Add files an item under its StartTime date and creates the
 * day on first use; outside a refresh, it also appends the item to the source when the source is
 * an IList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Fendezo.Soldavik.Core.Calendar
{
    public class CalendarData : Collection<CalendarDayItem>
    {
        IEnumerable originalList;
        /// <summary>
        /// Set while RefreshData runs, so Add does not write items back into the list they were
        /// read from.
        /// </summary>
        bool pauseOriginalListUpdate;

        public IEnumerable OriginalList
        {
            get { return originalList; }
        }

        private CalendarData(IEnumerable list)
        {
            this.originalList = list;
            RefreshData();
        }

        public static CalendarData FromList(IEnumerable list)
        {
            CalendarData retVal = new CalendarData(list);
            return retVal;
        }

        public void RefreshData()
        {
            pauseOriginalListUpdate = true;
            // Each element must cast to ICalendarItem. Items already filed under their date are
            // skipped, so repeated refreshes add no duplicates.
            foreach (ICalendarItem item in originalList)
                if (!itemExists(item))
                    Add(item);
            pauseOriginalListUpdate = false;
        }

        private bool itemExists(ICalendarItem item)
        {
            CalendarDayItem dayItem = this.FirstOrDefault(sourceItem => sourceItem.CalendarDate == item.StartTime.Date);
            if (dayItem == null)
                return false;
            if (!dayItem.Contains(item))
                return false;
            return true;
        }

        public void Add(ICalendarItem item)
        {
            CalendarDayItem retVal = this.FirstOrDefault(sourceItem => sourceItem.CalendarDate == item.StartTime.Date);
            if (retVal == null)
            {
                retVal = new CalendarDayItem(item.StartTime);
                base.Add(retVal);
            }
            retVal.Add(item);
            if (pauseOriginalListUpdate)
                return;
            if (originalList as IList != null)
                if (!((IList)originalList).Contains(item))
                    ((IList)originalList).Add(item);
        }

        public CalendarDayItem this[DateTime date]
        {
            // Compares by date only, so any time of day finds the same group; returns null if that
            // date has none.
            get { return this.FirstOrDefault((item) => item.CalendarDate == date.Date); }
        }

    }
}
