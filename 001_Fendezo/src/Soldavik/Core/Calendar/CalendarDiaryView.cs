/*
 * Builds a week diary: seven CalendarDayView columns starting at the date GetDateOfWeek returns
 * for the week start, and one CalendarDiaryViewRow per 30-minute slot of the day. Initialize
 * rebuilds both from the shared CalendarData. It runs again when CurrentDate moves to another day
 * or week, or when RefreshFromOriginalList reloads the data. Each row receives the day columns,
 * the current date and the interval, so rows must be regenerated whenever those change.
 */
using Fendezo.Soldavik.Core.Orm;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fendezo.Soldavik.Core.Calendar
{
    public class CalendarDiaryView : OrmEntity<CalendarDiaryViewRow>
    {
        public const int CalendarIntervalInMinutes = 30;

        private DateTime currentWeek;
        public DateTime CurrentWeek
        {
            get { return currentWeek; }
        }

        private DateTime currentDate;
        public DateTime CurrentDate
        {
            get
            {
                return currentDate;
            }
            set
            {
                // A changed day rebuilds at once, still using the old week. If the new date also
                // falls in another week, the recomputed week triggers a second rebuild with the
                // new week's columns.
                bool dayChanged = false;
                if (currentDate != value)
                    dayChanged = true;
                currentDate = value;
                if (dayChanged)
                    OnDateChange();

                bool weekChanged = false;

                DateTime previousWeek = currentWeek;
                currentWeek = DateTimeExtension.GetDateOfWeek(currentDate, DateTimeExtension.WeekDateType.Start);

                if (currentWeek != previousWeek)
                    weekChanged = true;

                if (weekChanged)
                    OnWeekChange();
            }
        }

        public CalendarDiaryViewRow this[TimeSpan timeSpan]
        {
            get { return this.FirstOrDefault(item => item.Time == timeSpan); }
        }

        private void OnWeekChange()
        {
            Initialize();
        }

        private void OnDateChange()
        {
            Initialize();
        }

        CalendarData calendarData;
        public CalendarData CalendarData
        {
            get { return calendarData; }
        }

        int timeSpanIntervalInMinutes;


        public int TimeSpanIntervalInMinutes
        {
            get { return timeSpanIntervalInMinutes; }
            set { timeSpanIntervalInMinutes = value; }
        }

        public CalendarDiaryView(CalendarData calendarData, DateTime date, int timeSpanIntervalInMinutes)
        {
            this.calendarData = calendarData;

            // Only the week comes from date. CurrentDate keeps its default value until the setter
            // runs, and the first rows are built with that value.
            currentWeek = DateTimeExtension.GetDateOfWeek(date, DateTimeExtension.WeekDateType.Start);
            // Must exist before Initialize, which clears and refills it.
            daysCollection = new List<CalendarDayView>();
            this.timeSpanIntervalInMinutes = timeSpanIntervalInMinutes;

            Initialize();

        }


        public CalendarDiaryView(CalendarData calendarData) : this(calendarData, DateTime.Now, 30)
        {

        }

        public CalendarDiaryView() : this(null, DateTime.Now, 30)
        {
        }


        public void RefreshFromOriginalList()
        {
            // Drops all day groups and rebuilds them from the source list; the refresh does not
            // write back to the source. Needs a non-null CalendarData.
            calendarData.Clear();
            calendarData.RefreshData();
            Initialize();
        }


        List<CalendarDayView> daysCollection;

        public void Initialize()
        {
            daysCollection.Clear();
            for (int i = 0; i < 7; i++)
            {
                CalendarDayView day = new CalendarDayView(calendarData, currentWeek.AddDays(i));
                daysCollection.Add(day);
            }
            GenerateTimeRows();
        }

        public static List<TimeSpanInfo> GetDayTimeIntervals(bool includeLastInterval)
        {
            List<TimeSpanInfo> times = new List<TimeSpanInfo>();
            // Steps by CalendarIntervalInMinutes, not the instance interval. Without the last
            // interval this yields 48 values from 00:00 to 23:30; with it, 49 values ending at
            // 24:00.
            for (TimeSpan time = new TimeSpan(0, 0, 0); includeLastInterval ? time <= new TimeSpan(24, 0, 0) : time < new TimeSpan(24, 0, 0); time = time.Add(new TimeSpan(0, CalendarIntervalInMinutes, 0)))
            {
                TimeSpanInfo ts = new TimeSpanInfo(time);
                times.Add(ts);
            }
            return times;
        }

        private void GenerateTimeRows()
        {
            Clear();
            // One row per slot from the list without the last interval, so there are 48 slots even
            // when the interval passed to each row is not 30.
            foreach (TimeSpanInfo time in GetDayTimeIntervals(false))
            {
                CalendarDiaryViewRow iRow = new CalendarDiaryViewRow(calendarData, daysCollection, currentDate, time.TimeSpan, timeSpanIntervalInMinutes);
                this.Add(iRow);
            }
        }


        public List<CalendarDayView> DaysCollection
        {
            get { return daysCollection; }
        }
    }
}
