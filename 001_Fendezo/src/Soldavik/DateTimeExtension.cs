using System;
using System.Globalization;

namespace Fendezo.Soldavik
{
    public static class DateTimeExtension
    {
        private static readonly string[] ansiFormats =
        {
            "yyyy-MM-dd HH:mm:ss",
            "yyyy-MM-dd HH:mm",
            "yyyy-MM-ddTHH:mm:ss",
            "yyyy-MM-dd",
            "yyyyMMddHHmmss",
            "yyyyMMddHHmm",
            "yyyyMMdd",
        };

        /// <summary>
        /// An empty date is one never set: DateTime.MinValue.
        /// </summary>
        public static bool IsEmpty(this DateTime value)
        {
            return value == DateTime.MinValue;
        }

        /// <summary>
        /// An empty date is null or DateTime.MinValue.
        /// </summary>
        public static bool IsEmpty(this DateTime? value)
        {
            return !value.HasValue || value.Value.IsEmpty();
        }

        /// <summary>
        /// Reads a date written in an ANSI form (year first: "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss",
        /// "yyyyMMdd", "yyyyMMddHHmm", ...), and otherwise any date the invariant culture reads,
        /// such as DateTime.ToString(CultureInfo.InvariantCulture). Null when the text is blank or
        /// is no date.
        /// </summary>
        public static DateTime? TryParseAnsiDateTime(this string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return null;
            }
            value = value.Trim();

            if (DateTime.TryParseExact(value, ansiFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime exact))
            {
                return exact;
            }
            if (DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime parsed))
            {
                return parsed;
            }
            return null;
        }

        public enum WeekDateType
        {
            Start,
            End
        }

        /// <summary>
        /// The Monday (Start) or the Sunday (End) of the week that holds the date, without the
        /// time of day.
        /// </summary>
        public static DateTime GetDateOfWeek(DateTime date, WeekDateType type)
        {
            int fromMonday = ((int)date.DayOfWeek + 6) % 7;
            DateTime monday = date.Date.AddDays(-fromMonday);
            return type == WeekDateType.Start ? monday : monday.AddDays(6);
        }
    }
}
