/*
 * Base task that builds and compiles an XmlSchemaSet from either a list of schema streams or a
 * single main-schema provider. It also offers helpers that read the restriction facets of an
 * element's or attribute's simple type. Running the task calls InitializeValidator, which
 * subclasses extend after calling the base version first. When GetSchemaPath is set, each loaded
 * schema's include and import locations are read through it recursively. A per-initialization list
 * of loaded locations ensures each location is read only once.
 */
using Fendezo.Framework.Core.Application;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Utilities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace Fendezo.Framework.Core.Utilities.Xsd
{
    public class XmlSchemaBase : SimpleDataTaskRunner
    {
        /// <summary>
        /// Maps a schema location to a stream; the flag passed here is always true. Leaving it null
        /// disables loading of includes and imports.
        /// </summary>
        public Func<string, bool, Stream> GetSchemaPath;
        private bool hasToFixValuesBySchema;
        /// <summary>
        /// Takes precedence over GetMainSchema when set; each stream is disposed once it has been
        /// read.
        /// </summary>
        private List<Stream> schemaStream;
        XmlSchemaSet schemaSet;
        private static XmlSchemaInfo schemaInfo = new XmlSchemaInfo();
        /// <summary>
        /// Locations already read. It is reset on each InitializeValidator, so repeated runs reload
        /// their includes.
        /// </summary>
        private List<string> schemasAdded;

        public XmlSchemaBase(ApplicationEnvironmentCore environment, bool openDataSession = true, bool hasToFixValuesBySchema = true)
            : base(environment, openDataSession)
        {
            this.hasToFixValuesBySchema = hasToFixValuesBySchema;
        }

        public bool HasToFixValuesBySchema
        {
            get { return this.hasToFixValuesBySchema; }
            set { this.hasToFixValuesBySchema = value; }
        }

        public List<Stream> SchemaStream
        {
            get { return schemaStream; }
            set { schemaStream = value; }
        }

        public XmlSchemaSet SchemaSet
        {
            get { return schemaSet; }
            set { schemaSet = value; }
        }

        protected override void RunAction()
        {
            InitializeValidator();
        }

        /// <summary>
        /// Returns null when the node has no schema element or attribute, when an element's type is
        /// not simple, or when the type is not a restriction.
        /// </summary>
        protected static List<XmlSchemaFacet> GetPattern(IXmlSchemaInfo schema, bool isElement = false)
        {
            return GetRestrictionFacets(GetRestriction(schema, isElement));
        }

        /// <summary>
        /// Copies the restriction's facets in schema order; a null restriction gives null rather
        /// than an empty list.
        /// </summary>
        protected static List<XmlSchemaFacet> GetRestrictionFacets(XmlSchemaSimpleTypeRestriction restriction)
        {
            if (restriction == null)
            {
                return null;
            }

            List<XmlSchemaFacet> facets = new List<XmlSchemaFacet>();
            foreach (XmlSchemaObject obj in restriction.Facets)
            {
                facets.Add(obj as XmlSchemaFacet);
            }
            return facets;
        }

        /// <summary>
        /// isElement selects which side of the schema info is read. Complex element types return
        /// null, while an attribute's type is always simple.
        /// </summary>
        private static XmlSchemaSimpleTypeRestriction GetRestriction(IXmlSchemaInfo schema, bool isElement)
        {
            XmlSchemaSimpleTypeRestriction restriction;
            if (isElement)
            {
                if (schema.SchemaElement == null)
                {
                    return null;
                }

                XmlSchemaSimpleType simpleType = schema.SchemaElement.ElementSchemaType as XmlSchemaSimpleType;
                if (simpleType == null)
                {
                    return null;
                }
                restriction = simpleType.Content as XmlSchemaSimpleTypeRestriction;
            }
            else
            {
                if (schema.SchemaAttribute == null)
                {
                    return null;
                }
                restriction = schema.SchemaAttribute.AttributeSchemaType.Content as XmlSchemaSimpleTypeRestriction;
            }
            return restriction;
        }

        /// <summary>
        /// Consulted only when SchemaStream is null.
        /// </summary>
        public Func<Stream> GetMainSchema
        {
            get;
            set;
        }

        /// <summary>
        /// Rebuilds the schema set on every call and must run before any facet lookup. If neither
        /// source is set, the compiled set is empty.
        /// </summary>
        public virtual void InitializeValidator()
        {
            schemasAdded = new List<string>();
            SchemaSet = new XmlSchemaSet();
            if (SchemaStream != null)
            {
                for (int i = 0; i < SchemaStream.Count; i++)
                {
                    AddSchema(null, SchemaStream[i]);
                }
            }
            else if (GetMainSchema != null)
            {
                AddSchema(null, GetMainSchema());
            }
            // Compiling fills in ElementSchemaType, AttributeSchemaType and AttributeUses, which
            // the subclasses read.
            SchemaSet.Compile();
        }

        /// <summary>
        /// A null namespace lets the set take the target namespace from the schema itself.
        /// </summary>
        private void AddSchema(string schemaNamespace, Stream stream)
        {
            using (StreamReader sr = new StreamReader(stream))
            {
                // DTD declarations are ignored instead of making the reader throw, which the
                // default settings would do.
                using(XmlReader r = XmlReader.Create(sr, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore}))
                {
                    var schema = SchemaSet.Add(schemaNamespace, r);
                    if (GetSchemaPath != null)
                    {
                        // Includes are attached before this schema is compiled, so its references
                        // to included types resolve.
                        AddSchemaIncludes(schema);
                        schema.Compile(null);
                    }
                }
            }
        }

        private void AddSchemaIncludes(XmlSchema schema)
        {
            if (schema.Includes != null
                        && schema.Includes.Count > 0)
            {
                for (int i = 0; i < schema.Includes.Count; i++)
                {
                    XmlSchemaInclude include = schema.Includes[i] as XmlSchemaInclude;
                    if (include != null)
                    {
                        // Location strings are compared exactly; recursion into the loaded schema
                        // then picks up its own nested includes.
                        if (!schemasAdded.Exists(item => { return item == include.SchemaLocation; }))
                        {
                            include.Schema = XmlSchema.Read(GetSchemaPath(include.SchemaLocation, true), null);
                            schemasAdded.Add(include.SchemaLocation);
                            AddSchemaIncludes(include.Schema);
                        }
                    }
                    else
                    {
                        XmlSchemaImport import = schema.Includes[i] as XmlSchemaImport;
                        if (import != null)
                        {
                            if (!schemasAdded.Exists(item => { return item == import.SchemaLocation; }))
                            {
                                import.Schema = XmlSchema.Read(GetSchemaPath(import.SchemaLocation, true), null);
                                // Imports follow the same read-once rule and share the list with
                                // includes.
                                schemasAdded.Add(import.SchemaLocation);

                                AddSchemaIncludes(import.Schema);
                            }
                        }
                    }
                }
            }
        }
    }
}
