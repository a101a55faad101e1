/*
 * Checks the calendar data and its day views. Items are grouped by date, and a day view shows one
 * date's items whatever the time of day. Add writes back to a list source without RefreshData
 * duplicating the item. A day's slot lookup matches items by start time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Fendezo.Soldavik.Core.Calendar;
using Xunit;

namespace Fendezo.Tests.UI
{
    public class CalendarTests
    {
        /// <summary>
        /// Test helper: a half-hour calendar item (the calendar tests' and the diary view tests').
        /// </summary>
        internal class Item : ICalendarItem
        {
            /// <summary>
            /// Every helper item lasts 30 minutes and spans one slot.
            /// </summary>
            public Item(DateTime start) { StartTime = start; EndTime = start.AddMinutes(30); }
            public DateTime StartTime { get; set; }
            public DateTime EndTime { get; set; }
            public string TimeInterval { get { return StartTime.ToString("HH:mm"); } }
            public string Description { get; set; }
            public int SpanCount { get { return 1; } }
            public void UpdateListWithGeneratedRecords(IList iList) { }
        }

        [Fact]
        public void DayView_ShowsTheItemsOfItsDayOnly()
        {
            var morning = new Item(new DateTime(2026, 3, 2, 9, 0, 0));
            var evening = new Item(new DateTime(2026, 3, 2, 18, 0, 0));
            var nextDay = new Item(new DateTime(2026, 3, 3, 9, 0, 0));
            CalendarData data = CalendarData.FromList(new List<ICalendarItem> { morning, evening, nextDay });

            // A time of 23:59 still selects 2 March; only the date part picks the day.
            var day = new CalendarDayView(data, new DateTime(2026, 3, 2, 23, 59, 0));
            var empty = new CalendarDayView(data, new DateTime(2026, 3, 4));

            // Three items on two dates give a count of 2, so Count counts days, not items.
            Assert.Equal(2, data.Count);
            Assert.True(day.HasItems);
            Assert.Equal(new ICalendarItem[] { morning, evening }, day.DayItem);
            // ToString gives the number of items in the day.
            Assert.Equal("2", day.ToString());
            Assert.False(empty.HasItems);
            // Null data gives a view with no items instead of an exception.
            Assert.False(new CalendarDayView(null, DateTime.Today).HasItems);
        }

        [Fact]
        public void RefreshAddsOnlyNewItemsAndAddWritesBackToAListSource()
        {
            var source = new List<ICalendarItem> { new Item(new DateTime(2026, 3, 2, 9, 0, 0)) };
            CalendarData data = CalendarData.FromList(source);
            var added = new Item(new DateTime(2026, 3, 2, 10, 0, 0));

            // Add appends the item to the source list. The later RefreshData does not add it a
            // second time, so 2 March holds 2 items.
            data.Add(added);
            data.RefreshData();

            Assert.Equal(2, source.Count);
            Assert.Same(added, source[1]);
            Assert.Equal(2, data[new DateTime(2026, 3, 2)].Count);
        }

        [Fact]
        public void GetItemByTime_MatchesStartsInsideTheSlotOnly()
        {
            // The 15:00 is dropped, so CalendarDate is the bare date.
            var day = new CalendarDayItem(new DateTime(2026, 3, 2, 15, 0, 0));
            var late = new Item(new DateTime(2026, 3, 2, 9, 29, 0));
            day.Add(new Item(new DateTime(2026, 3, 2, 9, 30, 0)));
            day.Add(late);

            Assert.Equal(new DateTime(2026, 3, 2), day.CalendarDate);
            // The 9:00 slot of 30 minutes takes starts from 9:00 up to, but not including, 9:30.
            // So the 9:29 item matches and the 9:30 one does not.
            Assert.Same(late, day.GetItemByTime(TimeSpan.FromHours(9), 30));
            Assert.Null(day.GetItemByTime(TimeSpan.FromHours(8), 30));
        }
    }
}
