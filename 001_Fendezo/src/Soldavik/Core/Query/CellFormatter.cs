/*
 * Picks a display format for each data row by testing the row against an ordered list of
 * conditional formats. Each FormatExpression folds its filter conditions left to right into one
 * boolean. Each condition reads one column of the row, and Compare converts both sides to a common
 * type before comparing.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// The conditional formats of a template's rows: the first format whose conditions the row
    /// meets gives the row's format; a row meeting none gets the default format.
    /// </summary>
    public class CellFormatter : Collection<FormatExpression>
    {
        /// <summary>
        /// Order matters: when several formats match a row, the one added first wins.
        /// </summary>
        public CellFormat GetFormat(DataRow row)
        {
            foreach (FormatExpression item in this)
            {
                if (item.IsMatch(row))
                {
                    return item.Format;
                }
            }
            // A new, empty format is built on every call, so callers never share one default
            // instance.
            return new CellFormat(null, null, null);
        }
    }

    /// <summary>
    /// A format and the conditions (filters over the row's fields, joined by their logical
    /// operations in order) under which it applies. With FormatOnlyWhenColumnsVisible the
    /// conditions' fields are not selected for it, so it applies only when they are selected anyway.
    /// </summary>
    public class FormatExpression : Collection<FilterExpression>
    {
        public FormatExpression(CellFormat format)
        {
            Format = format;
        }

        public CellFormat Format { get; set; }

        public bool FormatOnlyWhenColumnsVisible { get; set; }

        public bool IsMatch(DataRow row)
        {
            // Conditions combine strictly in order with no precedence, so A Or B And C evaluates
            // as (A || B) && C; the first condition's own LogicalOperation is not used, and an
            // empty list matches nothing.
            bool? result = null;
            foreach (FilterExpression filter in this)
            {
                bool value = IsMatch(row, filter);
                if (result == null)
                {
                    result = value;
                }
                else if (filter.LogicalOperation == QueryLogicalOperation.Or)
                {
                    result = result.Value || value;
                }
                else
                {
                    result = result.Value && value;
                }
            }
            return result ?? false;
        }

        private static bool IsMatch(DataRow row, FilterExpression filter)
        {
            // A condition on a column the row's table lacks is false rather than an error, so one
            // template's formats can be applied to results that show only some of its fields.
            if (filter.Field == null || filter.Operation == null || !row.Table.Columns.Contains(filter.Field.Key))
            {
                return false;
            }
            object value = row[filter.Field.Key];
            bool isEmpty = FilterValue.IsEmptyValue(value);
            // Operations that test presence or truth are matched without regard to case; they are
            // the only ones that can match an empty cell.
            switch (filter.Operation.Name.ToUpperInvariant())
            {
                case "EMPTY": return isEmpty;
                case "NOT EMPTY": return !isEmpty;
                // YES needs a non-empty value that converts to a non-zero decimal, so true, 1 and
                // 2.5 match; a value that cannot be converted throws.
                case "YES": return !isEmpty && Convert.ToDecimal(value) != 0;
                case "NO": return isEmpty || Convert.ToDecimal(value) == 0;
            }
            // For every comparison operation an empty cell fails the condition.
            if (isEmpty)
            {
                return false;
            }
            int first = Compare(value, filter.FilterValue.Value1);
            switch (filter.Operation.Name)
            {
                case "=": return first == 0;
                case "!=": return first != 0;
                case ">": return first > 0;
                case "<": return first < 0;
                case ">=": return first >= 0;
                case "<=": return first <= 0;
                case "BETWEEN":
                    // An empty bound leaves that side open: for value 5 with Value1 empty and
                    // Value2 10, only 5 <= 10 is checked, and the condition matches.
                    return (filter.FilterValue.IsFirstValueEmpty || first >= 0)
                        && (filter.FilterValue.IsSecondValueEmpty || Compare(value, filter.FilterValue.Value2) <= 0);
            }
            return false;
        }

        private static int Compare(object value, object filterValue)
        {
            // A date filter value is unwrapped to its Date so it can be compared as a DateTime.
            if (filterValue is DateTimeFilterValue)
            {
                filterValue = ((DateTimeFilterValue)filterValue).Date;
            }
            // Types are chosen in order: a date on either side makes both sides dates, then a
            // string on either side makes it a string comparison, and only otherwise are both
            // sides compared as decimals.
            if (value is DateTime || filterValue is DateTime)
            {
                return Convert.ToDateTime(value).CompareTo(Convert.ToDateTime(filterValue));
            }
            if (value is string || filterValue is string)
            {
                // Trailing spaces are dropped and case is ignored, so the cell text "abc  " equals
                // the filter value "ABC".
                return string.Compare(value.ToString().TrimEnd(), Convert.ToString(filterValue).TrimEnd(), StringComparison.OrdinalIgnoreCase);
            }
            return Convert.ToDecimal(value).CompareTo(Convert.ToDecimal(filterValue));
        }
    }
}
