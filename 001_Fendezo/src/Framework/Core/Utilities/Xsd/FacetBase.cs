using System.Xml.Schema;

namespace Fendezo.Framework.Core.Utilities.Xsd.Interface
{
    /// <summary>
    /// Base of the value updaters: each one adjusts a value so that it satisfies the schema facet
    /// it was made for.
    /// </summary>
    internal abstract class FacetBase : IFacet
    {
        private XmlSchemaFacet pattern;

        protected FacetBase(XmlSchemaFacet pattern)
        {
            this.pattern = pattern;
        }

        public XmlSchemaFacet Pattern
        {
            get { return pattern; }
        }

        public abstract string GetValue(string value);
    }
}
