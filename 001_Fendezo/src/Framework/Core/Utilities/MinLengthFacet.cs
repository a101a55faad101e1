using System;
using System.Xml.Schema;
using Fendezo.Framework.Core.Utilities.Xsd.Interface;

namespace Fendezo.Framework.Core.Utilities
{
    class MinLengthFacet : FacetBase
    {
        public MinLengthFacet(XmlSchemaFacet pattern)
            : base(pattern)
        { }

        /// <summary>
        /// Right-pads shorter values with spaces up to the minimum length, so "AB" with minLength 4
        /// becomes "AB  ".
        /// </summary>
        public override string GetValue(string value)
        {
            int minLength = Convert.ToInt32(Pattern.Value);
            return value.PadRight(minLength, ' ');
        }
    }
}
