/*
 * Checks the week diary view. It starts the week on Monday and splits each day into rows of the
 * given minute step. It places an item in the row its start time falls in. When CurrentDate moves
 * to another week, it rebuilds the days and rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fendezo.Soldavik.Core.Calendar;
using Xunit;
using Item = Fendezo.Tests.UI.CalendarTests.Item;

namespace Fendezo.Tests.UI
{
    public class CalendarDiaryViewTests
    {
        [Fact]
        public void DiaryView_ShowsTheWeekFromMondayInHalfHourRows()
        {
            // Wednesday 4 March 2026: the week runs from Monday 2 to Sunday 8 March.
            var meeting = new Item(new DateTime(2026, 3, 4, 9, 10, 0));
            var late = new Item(new DateTime(2026, 3, 8, 23, 45, 0));
            var data = CalendarData.FromList(new List<ICalendarItem> { meeting, late });

            // A 30-minute step gives 24 × 60 / 30 = 48 rows, from 00:00 to 23:30.
            var view = new CalendarDiaryView(data, new DateTime(2026, 3, 4, 15, 0, 0), 30);

            Assert.Equal(48, view.Count);
            Assert.Equal(new DateTime(2026, 3, 2), view.CurrentWeek);
            Assert.Equal(new DateTime(2026, 3, 2), view.DaysCollection[0].Date);
            // For a cell with no item, GetDayItem by day name gives that day's date: 8 March for
            // Sunday.
            Assert.Equal(new DateTime(2026, 3, 8), view[TimeSpan.FromHours(9)].GetDayItem("Sunday"));
            // The 9:10 start lands only in the 9:00 row; the Wednesday property of the 9:30 row
            // stays null.
            Assert.Same(meeting, view[TimeSpan.FromHours(9)].Wednesday);
            Assert.Null(view[TimeSpan.FromHours(9.5)].Wednesday);
            // 23:45 falls in the last row, 23:30.
            Assert.Same(late, view[new TimeSpan(23, 30, 0)].Sunday);
            Assert.Equal("23:30", view.Last().TimeString);
            // Only slot boundaries are keys, so 9:10 finds no row.
            Assert.Null(view[new TimeSpan(9, 10, 0)]);
        }

        [Fact]
        public void CurrentDate_InAnotherWeekRebuildsTheDaysAndRowsForIt()
        {
            var next = new Item(new DateTime(2026, 3, 10, 8, 0, 0));
            var view = new CalendarDiaryView(CalendarData.FromList(new List<ICalendarItem> { next }), new DateTime(2026, 3, 4), 30);

            // 10 March is a Tuesday, so the view moves to the week of Monday 9 March, and the 8:00
            // item shows both as Current and as Tuesday.
            view.CurrentDate = new DateTime(2026, 3, 10);

            Assert.Equal(new DateTime(2026, 3, 9), view.CurrentWeek);
            Assert.Equal(48, view.Count);
            Assert.Same(next, view[TimeSpan.FromHours(8)].Current);
            Assert.Same(next, view[TimeSpan.FromHours(8)].Tuesday);
        }

        [Fact]
        public void DayTimeIntervals_CanIncludeTheEndOfTheDay()
        {
            Assert.Equal(48, CalendarDiaryView.GetDayTimeIntervals(false).Count);
            // Passing true appends a closing 00:00, so there are 49 intervals instead of 48.
            Assert.Equal("00:00", CalendarDiaryView.GetDayTimeIntervals(true).Last().ToString());
            Assert.Equal(49, CalendarDiaryView.GetDayTimeIntervals(true).Count);
        }
    }
}
