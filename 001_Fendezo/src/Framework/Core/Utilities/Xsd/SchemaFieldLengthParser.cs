/*
 * Looks up an element or attribute in compiled schemas by a dot-separated name path and reports
 * its minLength, maxLength and length facets as a SchemaLengths. Each facet that is absent, and
 * every facet when nothing is found, is reported as 0. The static GetLength sets the schema
 * stream, name and include resolver, then runs the task, and the base RunAction compiles the
 * schemas before the search. The search starts from the global elements and descends through
 * complex-type attributes and sequence children depth first, stopping at the first name match.
 */
using Fendezo.Framework.Core.Application;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Schema;

namespace Fendezo.Framework.Core.Utilities.Xsd
{
    public class SchemaFieldLengthParser : XmlSchemaBase
    {
        /// <summary>
        /// Dot-separated path such as "A.B.C"; the first segment is searched anywhere in the
        /// schemas, and each later one beneath the previous match.
        /// </summary>
        string xsdElementName;
        /// <summary>
        /// Result of the last run; it stays all zero until RunAction assigns it.
        /// </summary>
        SchemaLengths length;

        /// <summary>
        /// Passes false for value fixing, since this class only reads schemas.
        /// </summary>
        public SchemaFieldLengthParser(ApplicationEnvironmentCore environment, bool openDataSession = true)
            : base(environment, openDataSession, false)
        { }

        public SchemaLengths Length
        {
            get { return length; }
            set { length = value; }
        }

        public string XsdElementName
        {
            get { return xsdElementName; }
            set { xsdElementName = value; }
        }

        protected override void RunAction()
        {
            base.RunAction();
            // Constructor order is max, min, length, and all start at 0, which is what a missing
            // field reports.
            SchemaLengths aux = new SchemaLengths(0, 0, 0);
            XmlSchemaObject objElement = FindSchemaObject(this.XsdElementName);
            if (objElement != null)
            {
                List<XmlSchemaFacet> facets = null;
                if (objElement is XmlSchemaAttribute)
                {
                    // Reads the restriction of the attribute's type directly; list or union
                    // content yields null facets and zero lengths.
                    facets = XmlSchemaBase.GetRestrictionFacets((objElement as XmlSchemaAttribute).AttributeSchemaType.Content as XmlSchemaSimpleTypeRestriction);
                }
                else if (objElement is XmlSchemaElement)
                {
                    XmlSchemaSimpleType simpleType = (objElement as XmlSchemaElement).ElementSchemaType as XmlSchemaSimpleType;
                    // Elements of complex type have no length facets, so they report zeros.
                    if (simpleType == null)
                    {
                        // Evita '{Object reference not set to an instance of an object}' quando não tem elementos do shema
                        this.length = aux;
                        return;
                    }
                    facets = XmlSchemaBase.GetRestrictionFacets(simpleType.Content as XmlSchemaSimpleTypeRestriction);
                }
                // facets is null when the type's content is not a restriction.
                if (facets != null)
                {
                    aux.Min = GetMinLength(facets);
                    aux.Max = GetMaxLength(facets);
                    aux.Length = GetLength(facets);
                }
            }
            this.length = aux;
        }

        /// <summary>
        /// Builds a parser over a single schema stream, runs it and returns the lengths.
        /// getSchemaFunction resolves include and import locations, and passing null skips loading
        /// them.
        /// </summary>
        public static SchemaLengths GetLength(string xsdElementName, Stream schemaStream, ApplicationEnvironmentCore environment, Func<string, bool, Stream> getSchemaFunction)
        {
            SchemaFieldLengthParser parser = new SchemaFieldLengthParser(environment)
            {
                SchemaStream = new List<Stream>() { schemaStream },
                XsdElementName = xsdElementName,
                GetSchemaPath = getSchemaFunction
            };

            parser.Run();
            return parser.Length;
        }

        /// <summary>
        /// Uses the first minLength facet in the list and returns 0 when there is none; the facet
        /// value must parse as Int32.
        /// </summary>
        private int GetMinLength(List<XmlSchemaFacet> facets)
        {
            XmlSchemaMinLengthFacet f = facets.Find(item => { return item is XmlSchemaMinLengthFacet; }) as XmlSchemaMinLengthFacet;
            if (f != null)
            {
                return Convert.ToInt32(f.Value);
            }
            return 0;
        }

        /// <summary>
        /// Same lookup for maxLength: first match wins, and 0 means absent.
        /// </summary>
        private int GetMaxLength(List<XmlSchemaFacet> facets)
        {
            XmlSchemaMaxLengthFacet f = facets.Find(item => { return item is XmlSchemaMaxLengthFacet; }) as XmlSchemaMaxLengthFacet;
            if (f != null)
            {
                return Convert.ToInt32(f.Value);
            }
            return 0;
        }

        /// <summary>
        /// Same lookup for the exact length facet: first match wins, and 0 means absent.
        /// </summary>
        private int GetLength(List<XmlSchemaFacet> facets)
        {
            XmlSchemaLengthFacet f = facets.Find(item => { return item is XmlSchemaLengthFacet; }) as XmlSchemaLengthFacet;
            if (f != null)
            {
                return Convert.ToInt32(f.Value);
            }
            return 0;
        }

        /// <summary>
        /// Example: "A.B.C" finds A anywhere in the schemas, then B below A, then C below B. A miss
        /// at any step returns null.
        /// </summary>
        private XmlSchemaObject FindSchemaObject(string xsdElementName)
        {
            XmlSchemaObject objElement;
            var xsdElementNames = xsdElementName.Split('.');

            objElement = GetElementFromSchema(xsdElementNames[0]);

            for (int i = 1; i < xsdElementNames.Length; i++)
            {
                if (objElement == null)
                {
                    return null;
                }
                else
                {
                    objElement = CheckElement((objElement as XmlSchemaElement), xsdElementNames[i]);
                }
            }
            return objElement;
        }

        /// <summary>
        /// Checks each global element's name, then searches inside its type, so the first segment
        /// can also match a nested element or attribute. Schemas and elements are visited in
        /// collection order, and the first hit wins.
        /// </summary>
        private XmlSchemaObject GetElementFromSchema(string xsdElementName)
        {

            foreach (XmlSchema schema in SchemaSet.Schemas())
            {
                foreach (var schemaElement in schema.Elements.Values)
                {
                    var element = schemaElement as XmlSchemaElement;
                    if (element.Name == xsdElementName)
                    {
                        return element;
                    }
                    else
                    {
                        var elementFinded = CheckElement(element, xsdElementName);
                        if (elementFinded != null)
                        {
                            return elementFinded;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Starts a fresh set of complex types for the path of each new search.
        /// </summary>
        private XmlSchemaObject CheckElement(XmlSchemaElement element, string xsdElementName)
        {
            return CheckElement(element, xsdElementName, new HashSet<XmlSchemaComplexType>());
        }

        /// <summary>
        /// Depth-first search: the complex type's attributes are checked first, then each sequence
        /// child element by name, then the inside of each child in turn. Only elements listed
        /// directly in a sequence are examined; items that are not XmlSchemaElement are skipped.
        /// </summary>
        private XmlSchemaObject CheckElement(XmlSchemaElement element, string xsdElementName, HashSet<XmlSchemaComplexType> typesInPath)
        {
            if (element.ElementSchemaType is XmlSchemaComplexType)
            {
                XmlSchemaComplexType cmplx = element.ElementSchemaType as XmlSchemaComplexType;
                // A complex type already on the current path means the type nests itself;
                // returning null here stops endless recursion.
                if (!typesInPath.Add(cmplx))
                {
                    return null;
                }
                if (cmplx.AttributeUses.Count > 0)
                {
                    var f = cmplx.AttributeUses.GetEnumerator();
                    while (f.MoveNext())
                    {
                        if (((XmlSchemaAttribute)f.Value).Name == xsdElementName)
                        {
                            return (XmlSchemaAttribute)f.Value;
                        }
                    }
                }

                XmlSchemaSequence seqtype = cmplx.ContentTypeParticle as XmlSchemaSequence;
                if (seqtype != null && seqtype.Items != null)
                {
                    foreach (var item in seqtype.Items)
                    {
                        XmlSchemaElement schemaElement = item as XmlSchemaElement;
                        if (schemaElement != null)
                        {
                            if (schemaElement.Name == xsdElementName)
                            {
                                return schemaElement;
                            }
                            else
                            {
                                var schemaObject = CheckElement((XmlSchemaElement)schemaElement, xsdElementName, typesInPath);
                                if (schemaObject != null)
                                {
                                    return schemaObject;
                                }
                            }
                        }
                    }
                }
                // The type is removed on the way back out so it can be searched again under a
                // sibling branch; only the current path is tracked.
                typesInPath.Remove(cmplx);
            }
            return null;
        }
    }
}
