using System;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// The one or two values a filter compares its field with. A value that is a template field
    /// makes the filter compare two fields; anything else is sent as an SQL parameter.
    /// </summary>
    public class FilterValue
    {
        public FilterValue(object value1, object value2 = null)
        {
            Value1 = value1;
            Value2 = value2;
        }

        public object Value1 { get; set; }

        public object Value2 { get; set; }

        public QueryFilterType Type
        {
            get { return Value1 is TemplateField ? QueryFilterType.Field : QueryFilterType.Value; }
        }

        /// <summary>
        /// 2 once a second value is set, else 1.
        /// </summary>
        public int ValueCount
        {
            get { return Value2 != null ? 2 : 1; }
        }

        public bool IsFirstValueEmpty
        {
            get { return IsEmptyValue(Value1); }
        }

        public bool IsSecondValueEmpty
        {
            get { return IsEmptyValue(Value2); }
        }

        public bool IsEmpty
        {
            get { return IsFirstValueEmpty && IsSecondValueEmpty; }
        }

        /// <summary>
        /// Null, DBNull, blank text and a date value that works out to no date are empty.
        /// </summary>
        public static bool IsEmptyValue(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return true;
            }
            if (value is string text)
            {
                return string.IsNullOrWhiteSpace(text);
            }
            if (value is DateTimeFilterValue date)
            {
                return date.Date == null;
            }
            return false;
        }
    }

    /// <summary>
    /// A date filter value: typed in (Manual) or worked out from a reference day, today unless one
    /// is given. Offset moves the result by days for Today, by months for MonthBegin and MonthEnd
    /// and by years for YearBegin and YearEnd. For a DateTime field an end date runs to the last
    /// second of its day.
    /// </summary>
    public class DateTimeFilterValue
    {
        public DateTimeFilterValue(DateTimeFilterValueMode mode, DateTime? value, int offset, DateTime? referenceDate, QueryFieldType fieldType)
        {
            Mode = mode;
            Value = value;
            Offset = offset;
            ReferenceDate = referenceDate;
            FieldType = fieldType;
        }

        public DateTimeFilterValueMode Mode { get; set; }

        public DateTime? Value { get; set; }

        public int Offset { get; set; }

        public DateTime? ReferenceDate { get; set; }

        public QueryFieldType FieldType { get; set; }

        public DateTime? Date
        {
            get
            {
                var day = (ReferenceDate ?? DateTime.Today).Date;
                switch (Mode)
                {
                    case DateTimeFilterValueMode.Today:
                        return day.AddDays(Offset);
                    case DateTimeFilterValueMode.MonthBegin:
                        return new DateTime(day.Year, day.Month, 1).AddMonths(Offset);
                    case DateTimeFilterValueMode.MonthEnd:
                        return EndOfDay(new DateTime(day.Year, day.Month, 1).AddMonths(Offset + 1).AddDays(-1));
                    case DateTimeFilterValueMode.YearBegin:
                        return new DateTime(day.Year + Offset, 1, 1);
                    case DateTimeFilterValueMode.YearEnd:
                        return EndOfDay(new DateTime(day.Year + Offset, 12, 31));
                    default:
                        return Value;
                }
            }
        }

        private DateTime EndOfDay(DateTime date)
        {
            return FieldType == QueryFieldType.DateTime ? date.AddDays(1).AddSeconds(-1) : date;
        }

        public override string ToString()
        {
            var date = Date;
            if (date == null)
            {
                return string.Empty;
            }
            return FieldType == QueryFieldType.DateTime ? date.Value.ToString() : date.Value.ToShortDateString();
        }
    }
}
