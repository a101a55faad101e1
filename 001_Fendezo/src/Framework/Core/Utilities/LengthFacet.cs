/*
 * Right-pads a string with spaces to the exact length in an XSD length facet. A longer value is
 * returned unchanged, because PadRight never truncates.
 */
using System;
using System.Xml.Schema;
using Fendezo.Framework.Core.Utilities.Xsd.Interface;

namespace Fendezo.Framework.Core.Utilities
{
    class LengthFacet : FacetBase
    {
        public LengthFacet(XmlSchemaFacet pattern)
            : base(pattern)
        { }

        public override string GetValue(string value)
        {
            int maxLength = Convert.ToInt32((Pattern as XmlSchemaLengthFacet).Value);
            string adjVal = value;
            if (value.Length != maxLength)
            {
                adjVal = value.ToString().PadRight(maxLength, ' ');
            }
            return adjVal;
        }
    }
}
