/*
 * Clamps a numeric string to the integer upper bound from an XSD maxInclusive facet, treating a
 * blank value as "0".
 */
using System;
using System.Xml.Schema;
using Fendezo.Framework.Core.Utilities.Xsd.Interface;
using System.Globalization;

namespace Fendezo.Framework.Core.Utilities
{
    class MaxInclusiveFacet : FacetBase
    {
        public MaxInclusiveFacet(XmlSchemaFacet pattern)
            : base(pattern)
        { }

        public override string GetValue(string value)
        {
            int maxValue = Convert.ToInt32(Pattern.Value);
            string val = (string.IsNullOrWhiteSpace(value) ? "0" : value);

            // Example: with bound 100, "150.5" becomes "100", while "99.9" is returned as given,
            // untrimmed.
            if (Convert.ToDecimal(val.Trim(), CultureInfo.InvariantCulture) > maxValue)
            {
                val = maxValue.ToString("#0");;
            }
            return val;
        }
    }
}
