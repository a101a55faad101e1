/*
 * Serializes an object to XML and validates it against the compiled schema set. When repair is
 * enabled and errors were found, it rewrites invalid element and attribute values facet by facet,
 * prunes empty optional nodes and deserializes the result back into the object.
 * InitializeValidator, called by the base RunAction, builds the XDocument from ObjectToValidate,
 * so that property must be set before running. The first Validate call attaches schema info to the
 * nodes, and the repair pass reads it to decide what is invalid and which facets apply. Validation
 * events, facet failures and caught exceptions all go into one error list that drives
 * IsDocumentValid and GetValidationErrorMessage.
 */
using System.Collections.Generic;
using System.Text;
using Fendezo.Soldavik.Core.Application;
using System.Xml.Linq;
using System.Xml.Schema;
using System;
using System.IO;
using System.Xml;
using Fendezo.Framework.Core.Utilities.Xsd;
using Fendezo.Soldavik.Core.Utilities;
using Fendezo.Soldavik;
using System.Linq;
using Fendezo.Framework.Core.Application;

namespace Fendezo.Framework.Core.Utilities
{
    public class SchemaValidator : XmlSchemaBase
    {
        /// <summary>
        /// Holds the source object. It is replaced by a freshly deserialized instance after a
        /// repair pass, so callers must read it back after running.
        /// </summary>
        object objectToValidate;
        /// <summary>
        /// XML form of ObjectToValidate, built in InitializeValidator. The repair pass edits it in
        /// place, and GetMessageText returns it.
        /// </summary>
        XDocument validationObject;
        /// <summary>
        /// When true, the per-node begin, OK and separator log lines are suppressed; error messages
        /// are still logged.
        /// </summary>
        bool showOnlyErrorMessages;
        /// <summary>
        /// Shared error list, cleared at each run and again before the repair pass. After a repair
        /// it holds only failures raised while rewriting or re-validating.
        /// </summary>
        List<Exception> validationErrors;

        public SchemaValidator(ApplicationEnvironmentCore environment, bool openDataSession = true, bool hasToFixValuesBySchema = true)
            : base(environment, openDataSession, hasToFixValuesBySchema)
        {
            this.validationErrors = new List<Exception>();
        }
        #region Properties
        public object ObjectToValidate
        {
            get { return this.objectToValidate; }
            set { this.objectToValidate = value; }
        }

        public bool ShowOnlyErrorMessages
        {
            get { return this.showOnlyErrorMessages; }
            set { this.showOnlyErrorMessages = value; }
        }

        public bool IsDocumentValid
        {
            // Warnings never count here, because ValidationCallBack drops every event that is not
            // of Error severity.
            get { return this.validationErrors.Count == 0; }
        }
        public List<Exception> ValidationErrors
        {
            get { return validationErrors; }
        }
        #endregion

        protected override void RunAction()
        {
            // The base run compiles the schemas and loads validationObject through the overridden
            // InitializeValidator; the validation below depends on both.
            base.RunAction();
            try
            {
                this.validationErrors.Clear();
                // The third argument attaches validity and schema element or attribute info to
                // each node, which ValidateObject, CanRemoveAttribute and CanRemoveElement read
                // later.
                validationObject.Validate(this.SchemaSet, this.ValidationCallBack, true);
                if (HasToFixValuesBySchema && !IsDocumentValid)
                {
                    // Errors from the first pass are discarded, so the result reflects only the
                    // repaired values.
                    validationErrors.Clear();
                    ValidateObject(validationObject.Root);
                    // The object is rebuilt only after a repair; a document that validated cleanly
                    // leaves ObjectToValidate as the original instance.
                    SaveToObject();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from validation, repair or deserialization are recorded as validation
                // errors, so IsDocumentValid turns false instead of the run throwing.
                AddValidationError(ex);
                this.LogException(ex);
            }
        }

        private void SaveToObject()
        {
            // Deserializes into the runtime type of the current object, so the replacement has the
            // same concrete type.
            objectToValidate = Soldavik.Core.Utilities.Utilities.FromXml(ObjectToValidate.GetType(), validationObject.ToString());
        }

        /// <summary>
        /// Depth-first repair. For a node the first validation did not mark Valid, it rewrites the
        /// element text and each non-valid attribute. Then, for every node, it drops empty optional
        /// attributes, recurses into the children and drops children that ended up empty and
        /// optional.
        /// </summary>
        private void ValidateObject(XElement validationObject)
        {
            if (validationObject == null)
            {
                return;
            }

            if (validationObject.GetSchemaInfo().Validity != XmlSchemaValidity.Valid)
            {
                ValidateElement(validationObject);
                
                foreach (var att in validationObject.Attributes().ToList())
                {
                    if (att == null || att.GetSchemaInfo() == null || att.GetSchemaInfo().Validity == XmlSchemaValidity.Valid)
                    {
                        continue;
                    }
                    ValidateAttribute(att);
                }
            }

            // The attributes are snapshotted because matching ones are removed from the element
            // inside the loop.
            foreach (var att in validationObject.Attributes().ToList())
            {
                if (CanRemoveAttribute(att))
                {
                    validationObject.Attribute(att.Name).Remove();
                }
            }

            // Children are repaired before the removal pass below, so a child whose own attributes
            // and children were pruned can itself be removed.
            foreach (XElement element in validationObject.Elements())
            {
                ValidateObject(element);
            }

            // The elements are snapshotted because they are removed while iterating.
            foreach (var elementToRemove in validationObject.Elements().ToList())
            {
                if (CanRemoveElement(elementToRemove))
                {
                    elementToRemove.Remove();
                }
            }
        }

        /// <summary>
        /// An attribute is removable only when the schema marks it as not required and its value is
        /// blank; attributes without schema info are kept.
        /// </summary>
        private static bool CanRemoveAttribute(XAttribute att)
        {
            return att != null
                && att.GetSchemaInfo() != null
                && att.GetSchemaInfo().SchemaAttribute != null
                && att.GetSchemaInfo().SchemaAttribute.Use != XmlSchemaUse.Required
                && string.IsNullOrWhiteSpace(att.Value);
        }

        /// <summary>
        /// An element is removable only when it may be absent (minOccurs 0) and has no text, child
        /// elements or attributes; the attribute pruning above can make this true.
        /// </summary>
        private static bool CanRemoveElement(XElement element)
        {
            return element != null
                && element.GetSchemaInfo() != null
                && element.GetSchemaInfo().SchemaElement != null
                && element.GetSchemaInfo().SchemaElement.MinOccurs == 0
                && string.IsNullOrWhiteSpace(element.Value)
                && element.Elements().Count() == 0
                && element.Attributes().Count() == 0;
        }

        /// <summary>
        /// Rewrites the value through the facets of the attribute's type, then re-validates it only
        /// if it is required and non-blank. If any validation event fired, the OK line is skipped.
        /// </summary>
        private void ValidateAttribute(XAttribute att)
        {
            if (!showOnlyErrorMessages)
            {
                LogBegin(att.Name.ToString());
            }
            List<XmlSchemaFacet> patterns = GetPattern(att.GetSchemaInfo());

            if (patterns != null)
            {
                att.Value = GetValueByPatterns(att.Value, patterns);
            }

            bool hasErrors = false;
            IXmlSchemaInfo schema = att.GetSchemaInfo();
            if (att != null
                && schema != null
                && schema.SchemaAttribute != null
                && schema.SchemaAttribute.Use == XmlSchemaUse.Required
                && !string.IsNullOrWhiteSpace(att.Value))
            {
                // This handler records every event as an error whatever its severity, unlike
                // ValidationCallBack, and logs the message followed by a blank line.
                att.Validate(schema.SchemaAttribute, SchemaSet, (sender, e) =>
                {
                    if (e.Exception != null)
                    {
                        AddValidationError(e.Exception);
                    }
                    else if (!string.IsNullOrWhiteSpace(e.Message))
                    {
                        AddValidationError(new Exception(e.Message));
                    }
                    this.LogMessage(e.Message, true);
                    this.LogMessage("", true);
                    hasErrors = true;

                }, true);
            }

            if (!hasErrors && !showOnlyErrorMessages)
            {
                this.LogEnd(LangSys.GetString("TXT_OK"));
            }
            if (!showOnlyErrorMessages)
            {
                this.LogMessage("=====================================================================", false);
            }
        }

        private void AddValidationError(Exception e)
        {
            if (validationErrors != null)
            {
                validationErrors.Add(e);
            }
        }

        /// <summary>
        /// Rewrites an element's text through its simple type's facets. Unlike attributes, the
        /// element is not re-validated afterwards, and OK is logged even if a facet threw.
        /// </summary>
        private void ValidateElement(XElement element)
        {
            if (!showOnlyErrorMessages)
            {
                LogBegin(element.Name.ToString());
            }
            List<XmlSchemaFacet> patterns = GetPattern(element.GetSchemaInfo(), true);

            // patterns is null for complex-typed elements, so only simple-typed elements get their
            // text replaced here.
            if (patterns != null)
                element.Value = GetValueByPatterns(element.Value, patterns);

            if (!showOnlyErrorMessages)
            {
                this.LogEnd(LangSys.GetString("TXT_OK"));
            }

            if (!showOnlyErrorMessages)
            {
                this.LogMessage("=====================================================================", false);
            }
        }

        /// <summary>
        /// Facets apply in schema order, each taking the previous output. Example: a length 5
        /// facet, then a pattern "[0-9]+", turn "12" into "12   " and then into "12". A facet that
        /// throws is recorded and skipped, keeping the previous value.
        /// </summary>
        private string GetValueByPatterns(string value, List<XmlSchemaFacet> patterns)
        {
            string updatedValue = value;

            for (int i = 0; i < patterns.Count; i++)
            {
                if (!showOnlyErrorMessages)
                {
                    LogBegin(string.Join(System.Environment.NewLine, string.Format("{0} [{1}]", patterns[i].GetType().Name, patterns[i].Value)));
                }
                try
                {
                    updatedValue = ValueByPattern.GetValueByPattern(updatedValue, patterns[i]);

                    if (!showOnlyErrorMessages)
                        LogEnd(LangSys.GetString("TXT_OK"));

                }
                catch (Exception e)
                {
                    AddValidationError(e);
                    this.LogException(e);
                }
            }

            return updatedValue;
        }

        public override void InitializeValidator()
        {
            base.InitializeValidator();

            validationObject = new XDocument();
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ValidationType = ValidationType.Schema;
            settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
            settings.Schemas = SchemaSet;
            settings.ValidationEventHandler += new ValidationEventHandler(ValidationCallBack);
            // ObjectToValidate must already be set here, because it is serialized and parsed into
            // validationObject.
            string objToValidate = Soldavik.Core.Utilities.Utilities.ToXml(ObjectToValidate);

            StringReader reader = new StringReader(objToValidate);
            validationObject = XDocument.Load(reader);
        }

        /// <summary>
        /// Only Error events are recorded, each as its exception; warnings are ignored.
        /// </summary>
        void ValidationCallBack(object sender, ValidationEventArgs e)
        {
            XmlSeverityType type = XmlSeverityType.Error;
            if (e.Severity != type)
                return;

            AddValidationError(e.Exception);
        }

        /// <summary>
        /// Returns the current XML, including any repairs, or "" before InitializeValidator has
        /// run.
        /// </summary>
        public string GetMessageText()
        {
            if (this.validationObject != null)
            {
                return validationObject.ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Numbers the messages from 1, one per line, as in "1. first" then "2. second".
        /// </summary>
        public string GetValidationErrorMessage()
        {
            if (validationErrors == null)
            {
                return "";
            }
            else
            {
                StringBuilder errors = new StringBuilder();
                int i = 1;
                foreach (var item in validationErrors)
                {
                    errors.AppendFormat("{0}. {1}", i++, item.Message)
                        .AppendLine();
                }
                return errors.ToString();
            }
        }
    }
}
