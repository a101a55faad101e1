/*
 * Rewrites a numeric string to the digit count in an XSD fractionDigits facet. It builds a custom
 * .NET number format from the facet value and from how many digits the input has.
 */
using System;
using System.Xml.Schema;
using Fendezo.Framework.Core.Utilities.Xsd.Interface;
using System.Globalization;

namespace Fendezo.Framework.Core.Utilities
{
    class FractionDigitsFacet : FacetBase
    {
        public FractionDigitsFacet(XmlSchemaFacet pattern)
            : base(pattern)
        { }

        public override string GetValue(string value)
        {
            int maxLength = Convert.ToInt32(Pattern.Value);
            int actualLength = value.Trim().Replace(",", "").Replace(".", "").Length;
            string val = value;

            decimal number = Convert.ToDecimal(value.Trim(), CultureInfo.InvariantCulture);
            
            if (maxLength == 0)
            {
                // Example: "12.5" with facet 0 gives actualLength 3 and format "#000", so 12.5
                // rounds away from zero and comes out as "013".
                val = number.ToString("#".PadRight(actualLength + 1, '0'));
                return val;
            }

            int partialLength = actualLength - maxLength;
            if (partialLength <= 0)
            {
                partialLength = 1;
            }

            // Example: "12.345" with facet 2 gives actualLength 5, partialLength 3 and format
            // "#000.00", so the result is "012.35".
            val = number.ToString(string.Format("#{0}.{1}", "".PadRight(partialLength, '0'), "".PadRight(maxLength, '0')), CultureInfo.InvariantCulture);
            return val;
        }
    }
}
