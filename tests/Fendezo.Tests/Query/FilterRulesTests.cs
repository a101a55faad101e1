/*
 * Checks rules of query filter values without a database or UI. It covers how DateTimeFilterValue
 * turns a mode and an offset into a date counted from a reference day, when a
 * QuickFilterExpression counts as empty, and how a FilterExpression's type follows its value or
 * its expression.
 */
using System;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Query;
using Xunit;

namespace Fendezo.Tests.Query
{
    public class FilterRulesTests
    {
        /// <summary>
        /// The reference day falls in the leap year 2024, so MonthEnd gives 29 February.
        /// </summary>
        private static readonly DateTime Reference = new DateTime(2024, 2, 14);

        [Theory]
        [InlineData(DateTimeFilterValueMode.Today, -1, QueryFieldType.Date, "2024-02-13 00:00:00")]
        [InlineData(DateTimeFilterValueMode.MonthBegin, 1, QueryFieldType.Date, "2024-03-01 00:00:00")]
        [InlineData(DateTimeFilterValueMode.MonthEnd, 0, QueryFieldType.Date, "2024-02-29 00:00:00")]
        [InlineData(DateTimeFilterValueMode.MonthEnd, 0, QueryFieldType.DateTime, "2024-02-29 23:59:59")]
        [InlineData(DateTimeFilterValueMode.YearBegin, -1, QueryFieldType.Date, "2023-01-01 00:00:00")]
        [InlineData(DateTimeFilterValueMode.YearEnd, 0, QueryFieldType.DateTime, "2024-12-31 23:59:59")]
        [InlineData(DateTimeFilterValueMode.Manual, 5, QueryFieldType.Date, "2020-07-01 00:00:00")]
        public void DateModesWorkFromTheReferenceDay(DateTimeFilterValueMode mode, int offset, QueryFieldType type, string expected)
        {
            // The offset counts in the unit of the mode. From 2024-02-14, Today with -1 gives the
            // 13th, MonthBegin with +1 gives 1 March, and YearBegin with -1 gives 2023-01-01.
            // Manual returns the given 2020-07-01 and ignores the offset of 5. End modes on a
            // DateTime field end at 23:59:59.
            var value = new DateTimeFilterValue(mode, new DateTime(2020, 7, 1), offset, Reference, type);
            Assert.Equal(expected, value.Date.Value.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        [Fact]
        public void EmptyValuesDropQuickFiltersUnlessTheOperationNeedsNone()
        {
            var date = new TemplateField("DATE", "<<BG>>.date", QueryFieldType.Date);
            var flag = new TemplateField("ACTIVE", "<<BG>>.active", QueryFieldType.Boolean);

            // BETWEEN takes two inputs, and the filter stays empty while both are empty.
            var byDate = new QuickFilterExpression(null, date, "BETWEEN");
            Assert.True(byDate.IsEmpty);
            // A Manual value with no date and a whitespace string both count as empty. A Today
            // value in the second input makes the filter non-empty, even though the first input
            // stays empty.
            byDate.FilterValue.Value1 = new DateTimeFilterValue(DateTimeFilterValueMode.Manual, null, 0, null, QueryFieldType.Date);
            byDate.FilterValue.Value2 = " ";
            Assert.True(byDate.IsEmpty);
            byDate.FilterValue.Value2 = new DateTimeFilterValue(DateTimeFilterValueMode.Today, null, 0, null, QueryFieldType.Date);
            Assert.False(byDate.IsEmpty);
            Assert.True(byDate.FilterValue.IsFirstValueEmpty);
            Assert.Equal(2, byDate.InputCount);

            // YES counts as non-empty on a Boolean field but as empty on a Date field.
            Assert.False(new QuickFilterExpression(null, flag, "YES").IsEmpty);
            Assert.True(new QuickFilterExpression(null, date, "YES").IsEmpty);
        }

        [Fact]
        public void FilterTypeFollowsValueOrExpression()
        {
            var amount = new TemplateField("AMOUNT", "<<BG>>.amount", QueryFieldType.Money);
            var limit = new TemplateField("LIMIT", "<<BG>>.limit", QueryFieldType.Money);

            Assert.Equal(QueryFilterType.Value, new FilterExpression(null, amount, ">", new FilterValue(5m)).Type);
            Assert.Equal(QueryFilterType.Field, new FilterExpression(null, amount, ">", new FilterValue(limit)).Type);
            // Setting Expression turns the type to Expression even though the value is a plain
            // number.
            Assert.Equal(QueryFilterType.Expression, new FilterExpression(null, amount, ">", new FilterValue(5m)) { Expression = "{0} > {value1} * 2" }.Type);
            // LIKE on a Money field leaves Operation null.
            Assert.Null(new FilterExpression(null, amount, "LIKE", new FilterValue("x")).Operation);
        }
    }
}
