/*
 * Left-pads a trimmed value with zeros to the digit count in an XSD totalDigits facet. For
 * example, "42" with a facet of 5 becomes "00042"; longer values stay unchanged.
 */
using System;
using System.Xml.Schema;
using Fendezo.Framework.Core.Utilities.Xsd.Interface;

namespace Fendezo.Framework.Core.Utilities
{
    class TotalDigitsFacet : FacetBase
    {
        public TotalDigitsFacet(XmlSchemaFacet pattern)
            : base(pattern)
        { }

        public override string GetValue(string value)
        {
            int maxLength = Convert.ToInt32(Pattern.Value);
            return value.Trim().PadLeft(maxLength, '0');
        }
    }
}
