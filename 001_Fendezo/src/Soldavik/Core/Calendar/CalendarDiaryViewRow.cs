/*
 * Represents one time-slot row of a week-style diary view. It holds seven CalendarDayView objects,
 * one per day of the week that contains the given date. For each day it exposes the calendar item
 * found at this row's Time and interval. The constructor works out the week's first day and, when
 * calendar data is given but no day list is, builds the seven day views itself. The weekday
 * properties, Current and GetCalendarItem then look items up through each day's DayItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fendezo.Soldavik.Core.Calendar
{
	/// <summary>
	/// Dienos peržiūros eilutė.
	/// </summary>
	public class CalendarDiaryViewRow : Fendezo.Soldavik.Core.Orm.OrmEntityRowCore
	{
		private DateTime currentDate; 
		private CalendarData calendarData;
		/// <summary>
		/// First day of the week that contains the constructor's date; InitializeDaysCollection
		/// adds 0 to 6 days to it.
		/// </summary>
		private DateTime firstWeekday;
		/// <summary>
		/// Day views in week order; the weekday properties and GetDayItem read fixed indices 0 to
		/// 6, so the list must hold at least seven entries when they are used.
		/// </summary>
		private List<CalendarDayView> daysCollection;
		private TimeSpan time;
		private int timeSpanIntervalInMinutes;

		public DateTime CurrentDate
		{
			get
			{
				return currentDate;
			}
			set
			{
				currentDate = value;
			}
		}

		public List<CalendarDayView> DaysCollection
		{
			get { return daysCollection; }
		}

		/// <summary>
		/// Dabartinė dienos peržiūros eilutė.
		/// </summary>
		public ICalendarItem Current 
		{
			// currentDate is matched against the day views through GetCalendarItem(DateTime), so
			// it gives null when no day in this week has exactly that value.
			get { return GetCalendarItem(currentDate); }
		}

		/// <summary>
		/// Pirmadienio peržiūros eilutė.
		/// </summary>
		public ICalendarItem Monday
		{
			get { return GetCalendarItem(daysCollection[0]); }
		}

		/// <summary>
		/// Antradienio peržiūros eilutė.
		/// </summary>
		public ICalendarItem Tuesday
		{
			get { return GetCalendarItem(daysCollection[1]); }
		}

		/// <summary>
		/// Trečiadienio peržiūros eilutė.
		/// </summary>
		public ICalendarItem Wednesday
		{
			get { return GetCalendarItem(daysCollection[2]); }
		}

		/// <summary>
		/// Ketvirtadienio peržiūros eilutė.
		/// </summary>
		public ICalendarItem Thursday
		{
			get { return GetCalendarItem(daysCollection[3]); }
		}

		/// <summary>
		/// Penktadienio peržiūros eilutė.
		/// </summary>
		public ICalendarItem Friday
		{
			get { return GetCalendarItem(daysCollection[4]); }
		}

		/// <summary>
		/// Šeštadienio peržiūros eilutė.
		/// </summary>
		public ICalendarItem Saturday
		{
			get { return GetCalendarItem(daysCollection[5]); }
		}

		/// <summary>
		/// Sekmadienio peržiūros eilutė.
		/// </summary>
		public ICalendarItem Sunday
		{
			get { return GetCalendarItem(daysCollection[6]); }
		}

        public ICalendarItem GetCalendarItem(DateTime date)
        {
            // Equality compares full DateTime values, so a date carrying a time of day only
            // matches a day view whose Date has that same time; no match yields null.
            var selectedDay = daysCollection.FirstOrDefault(item => item.Date == date);
            if (selectedDay == null)
                return null;

            return GetCalendarItem(selectedDay);
        }

        private ICalendarItem GetCalendarItem(CalendarDayView dayView)
        {
            ICalendarItem item = null;
            // A day with no DayItem gives null; otherwise the item is chosen by the row's time and
            // its interval length in minutes.
            if (dayView.DayItem != null)
                item = dayView.DayItem.GetItemByTime(time, timeSpanIntervalInMinutes);
            
            return item;
        }

		/// <summary>
		/// Maps an English weekday name to the date at the matching list index; any other string,
		/// including different casing such as monday, falls through and returns DateTime.MinValue.
		/// </summary>
		public DateTime GetDayItem(string weekDay)
		{
			DateTime item = DateTime.MinValue;
			switch (weekDay)
			{
				case "Monday": 
					item = daysCollection[0].Date;
					break;
				case "Tuesday":
					item = daysCollection[1].Date;
					break;
				case "Wednesday":
					item = daysCollection[2].Date;
					break; 
				case "Thursday":
					item = daysCollection[3].Date;
					break;
				case "Friday":
					item = daysCollection[4].Date;
					break;
				case "Saturday":
					item = daysCollection[5].Date;
					break;
				case "Sunday":
					item = daysCollection[6].Date;
					break;
			}
			return item;
		}

		public string TimeString
		{
			// The hh specifier is the hours component only, so 9 h 5 min gives 09:05 and 1 day 2 h
			// gives 02:00.
			get { return time.ToString(@"hh\:mm"); }
		}

		public TimeSpan Time
		{
			get { return time; }
			set { time = value; }
		}

		public int TimeSpanIntervalInMinutes
		{
			get { return timeSpanIntervalInMinutes; }
			set { timeSpanIntervalInMinutes = value; }
		}

		public CalendarDiaryViewRow(CalendarData calendarData, List<CalendarDayView> daysCollection, DateTime date, TimeSpan time, int timeSpanIntervalInMinutes)
		{
			this.calendarData = calendarData;
			// firstWeekday is set before InitializeDaysCollection runs because every day view is
			// dated from it.
			this.firstWeekday = DateTimeExtension.GetDateOfWeek(date, DateTimeExtension.WeekDateType.Start);
			this.currentDate = date;
			this.daysCollection = daysCollection;
			this.time = time;
			this.timeSpanIntervalInMinutes = timeSpanIntervalInMinutes;
            // A supplied day list is kept as it is; a list is built only when calendar data exists
            // and no list was passed.
            if (calendarData != null && daysCollection == null)
			    InitializeDaysCollection();
		}

        /// <summary>
        /// Uses the current moment, midnight as the row time and a 30 minute interval; with no
        /// calendar data no day list is built, so daysCollection stays null.
        /// </summary>
        public CalendarDiaryViewRow() : this(null, null, DateTime.Now, new TimeSpan(0,0,0), 30)
        {
        }

        private void InitializeDaysCollection()
		{
			this.daysCollection = new List<CalendarDayView>();
			// Builds exactly seven consecutive day views starting at firstWeekday, each given the
			// same calendar data.
			for (int dayIndex = 0; dayIndex < 7; dayIndex++)
			{
				CalendarDayView dayView = new CalendarDayView(calendarData, firstWeekday.AddDays(dayIndex));
				this.daysCollection.Add(dayView);
			}
		}
    }
}
