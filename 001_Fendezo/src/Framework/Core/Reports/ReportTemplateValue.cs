/*
 * Wraps one value of static type T with the flags that decide how it prints. ToString and
 * ExcelValue both go through Format. ToString uses the parent template's culture. ExcelValue uses
 * the invariant culture for numbers and sends dates as OLE Automation serial numbers. Whether a
 * value is treated as a number depends on T alone, not on the runtime value.
 */
using System;
using System.Globalization;

namespace Fendezo.Framework.Core.Reports
{
    /// <summary>
    /// One plain value of a report data object with the settings it is printed by. ToString gives
    /// the printed text in the parent template's culture, ExcelValue the text a spreadsheet cell
    /// stores.
    /// </summary>
    public class ReportTemplateValue<T> : IReportTemplateValue
    {
        private readonly T value;

        public ReportTemplateValue(ReportTemplate parent, string name, T value)
        {
            Parent = parent;
            Name = name;
            this.value = value;
            IsPrintable = true;
            // New values print, and show dates without a time, unless a caller clears these flags.
            IsShortDate = true;
        }

        public ReportTemplate Parent { get; private set; }
        public string Name { get; private set; }
        public bool IsShortDate { get; set; }
        public int DecimalDigits { get; set; }
        public bool IsPrintable { get; set; }
        public bool EmptyWhenZero { get; set; }
        public bool StripZero { get; set; }

        public IComparable ComparableValue
        {
            get { return value as IComparable; }
        }

        public bool IsNumericType
        {
            get
            {
                // Nullable types are unwrapped, so int? counts as numeric. A T of object gives
                // TypeCode.Object and is never numeric, whatever it holds.
                switch (Type.GetTypeCode(Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T)))
                {
                    case TypeCode.Byte:
                    case TypeCode.SByte:
                    case TypeCode.Int16:
                    case TypeCode.UInt16:
                    case TypeCode.Int32:
                    case TypeCode.UInt32:
                    case TypeCode.Int64:
                    case TypeCode.UInt64:
                    case TypeCode.Single:
                    case TypeCode.Double:
                    case TypeCode.Decimal:
                        return true;
                    default:
                        return false;
                }
            }
        }

        private CultureInfo Culture
        {
            // Without a parent template, the current culture is used.
            get { return Parent?.Culture ?? CultureInfo.CurrentCulture; }
        }

        /// <summary>
        /// Numbers with DecimalDigits places (no group separators), empty when zero if asked, and
        /// without trailing zeros if asked; dates as short dates when IsShortDate is set.
        /// </summary>
        public override string ToString()
        {
            return Format(Culture);
        }

        public string ExcelValue
        {
            get
            {
                if (value == null)
                {
                    return string.Empty;
                }
                if (value is DateTime date)
                {
                    // ToOADate gives the days as the whole part and the time of day as the
                    // fraction, so noon adds .5.
                    return date.ToOADate().ToString(CultureInfo.InvariantCulture);
                }
                if (IsNumericType)
                {
                    return Format(CultureInfo.InvariantCulture);
                }
                return value.ToString();
            }
        }

        private string Format(CultureInfo culture)
        {
            object item = value;
            if (item == null)
            {
                return string.Empty;
            }
            if (item is DateTime date)
            {
                return IsShortDate ? date.ToString(culture.DateTimeFormat.ShortDatePattern, culture) : date.ToString(culture);
            }
            if (!IsNumericType)
            {
                return Convert.ToString(item, culture);
            }

            // Every numeric type is formatted through decimal, and a double beyond decimal's range
            // makes Convert.ToDecimal throw OverflowException.
            var number = Convert.ToDecimal(item, CultureInfo.InvariantCulture);
            if (EmptyWhenZero && number == 0m)
            {
                return string.Empty;
            }
            // With DecimalDigits 2, 3.14159 gives "3.14". With 0 the value keeps its own text, so
            // 2.50m stays "2.50" with the culture's separator.
            var text = DecimalDigits > 0
                ? number.ToString("F" + DecimalDigits, culture)
                : Convert.ToString(item, culture);
            var separator = culture.NumberFormat.NumberDecimalSeparator;
            // Trimming only when a separator is present keeps "100" whole. "2.500" becomes "2.5",
            // and "3.000" becomes "3." and then "3".
            if (StripZero && text.Contains(separator))
            {
                text = text.TrimEnd('0');
                if (text.EndsWith(separator))
                {
                    text = text.Substring(0, text.Length - separator.Length);
                }
            }
            return text;
        }
    }
}
