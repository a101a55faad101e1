using System;
using System.Globalization;

namespace Fendezo.Soldavik.Core.Query
{
    public static class QueryValueExtensions
    {
        /// <summary>
        /// The date a query value holds: a date as it is, a date filter value's date, text parsed
        /// in the current culture; null, DBNull and anything else give null.
        /// </summary>
        public static DateTime? GetDateTimeValue(this object value)
        {
            if (value is DateTime)
            {
                return (DateTime)value;
            }
            if (value is DateTimeFilterValue)
            {
                return ((DateTimeFilterValue)value).Date;
            }
            DateTime parsed;
            if (value is string && DateTime.TryParse((string)value, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed))
            {
                return parsed;
            }
            return null;
        }
    }
}
