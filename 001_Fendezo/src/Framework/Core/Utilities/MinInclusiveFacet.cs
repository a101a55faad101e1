/*
 * Raises a numeric string to the integer lower bound from an XSD minInclusive facet, treating a
 * blank value as "0".
 */
using System;
using System.Xml.Schema;
using Fendezo.Framework.Core.Utilities.Xsd.Interface;
using System.Globalization;

namespace Fendezo.Framework.Core.Utilities
{
    class MinInclusiveFacet : FacetBase
    {
        public MinInclusiveFacet(XmlSchemaFacet pattern)
            : base(pattern)
        { }

        public override string GetValue(string value)
        {
            int minValue = Convert.ToInt32(Pattern.Value);
            string val = (string.IsNullOrWhiteSpace(value) ? "0" : value);
            // Example: with bound 1, a blank input becomes "0", which is below 1, so "1" is
            // returned; "5" stays "5".
            if (Convert.ToDecimal(val.Trim(), CultureInfo.InvariantCulture) < minValue)
            {
                val = minValue.ToString("#0");;
            }
            return val;
        }
    }
}
