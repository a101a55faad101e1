/*
 * Round-trips every ICS2 message class. A reflection filler builds a sample with each element and
 * attribute set once, XmlSerializer writes it, CustomsSystem.FromXmlString must read it back into
 * the same class, and ToXmlString must give equal XML. The same sample then checks the message
 * views against the XML itself: LRN, MRN, issue date, request reference, UCR and declarant name.
 * Each view is expected as an empty string or DateTime.MinValue where the class has no such
 * element. The three theories only sort the class names into filings, amendments and responses.
 */
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.ICS2;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xunit;

namespace Fendezo.Tests.ICS2
{
    public class Ics2MessageTests
    {
        /// <summary>
        /// A fixed date that the Date view must return, since every DateTime in the sample is set
        /// to it.
        /// </summary>
        static readonly DateTime IssueDate = new DateTime(2024, 5, 6, 7, 8, 9);

        /// <summary>
        /// A sample message: every element and attribute filled once, strings with their own element name.
        /// </summary>
        static object Fill(Type type, string name, int depth)
        {
            // Each string gets its own member name, e.g. a property LRN holds "LRN", so the view
            // assertions can read the expected value straight from the sample XML.
            if (type == typeof(string)) return name;
            if (type == typeof(decimal)) return 12.5m;
            if (type == typeof(DateTime)) return IssueDate;
            if (type == typeof(bool)) return true;
            // Arrays get exactly one item, so a list element appears once and the Element()
            // lookups in the checks find it.
            if (type.IsArray)
            {
                var array = Array.CreateInstance(type.GetElementType(), 1);
                array.SetValue(Fill(type.GetElementType(), name, depth + 1), 0);
                return array;
            }
            // Any other type is created through Activator, and then its own declared, writable
            // public properties are filled in turn; DeclaredOnly skips inherited ones such as
            // those of ICS2MessageBase.
            var item = Activator.CreateInstance(type);
            // Past depth 12 no properties are filled, which bounds the recursion for types that
            // nest themselves; deeper members stay at their defaults.
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(p => p.CanWrite && depth < 12))
            {
                if (property.IsDefined(typeof(XmlIgnoreAttribute), true))
                {
                    // Ignored members are not serialized, but an ignored bool is set true; where
                    // it is one of XmlSerializer's ...Specified flags, this makes its optional
                    // partner get written.
                    if (property.PropertyType == typeof(bool)) property.SetValue(item, true);
                    continue;
                }
                property.SetValue(item, Fill(property.PropertyType, property.Name, depth + 1));
            }
            return item;
        }

        static string Sample(Type type)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(type).Serialize(writer, Fill(type, type.Name, 0));
                return writer.ToString();
            }
        }

        static void ReadsAndWritesBack(string typeName)
        {
            // The true argument makes GetType throw on a misspelt name instead of returning null.
            var type = typeof(ICS2MessageBase).Assembly.GetType("Fendezo.Melreno.ICS2." + typeName, true);
            var xml = Sample(type);
            var root = XElement.Parse(xml);
            var ns = root.Name.Namespace;

            var message = CustomsSystem.FromXmlString(xml);

            // The reader must choose the exact class from the XML alone.
            Assert.IsType(type, message);
            // Every descendant must share the root's namespace, so no element is written
            // unqualified or in another namespace.
            Assert.All(root.Descendants(), element => Assert.Equal(ns, element.Name.Namespace));
            Assert.True(XNode.DeepEquals(root, XElement.Parse(CustomsSystem.ToXmlString(message))));
            Assert.Equal(CustomsSystemName.Ics2, message.SystemName);
            Assert.Equal(CustomsSystemName.Ics2, message.Info.System);
            Assert.Equal(type.Name, message.MessageType);
            Assert.Equal(root.Element(ns + "LRN")?.Value ?? "", message.LrnNumber);
            Assert.Equal(root.Element(ns + "MRN")?.Value ?? "", message.MrnNumber);
            // Date must be IssueDate when the class has a documentIssueDate element and
            // DateTime.MinValue otherwise.
            Assert.Equal(root.Element(ns + "documentIssueDate") != null ? IssueDate : DateTime.MinValue, message.Date);
            Assert.Equal(root.Element(ns + "referralRequestReference")?.Value ?? "", ((ICS2MessageBase)message).RequestReference);
            // Where the master level is a list (the house-level filings), its items are the house consignments.
            var level = root.Element(ns + "consignmentMasterLevel");
            if (type.GetProperty("consignmentMasterLevel")?.PropertyType.IsArray == true) level = level.Element(ns + "consignmentHouseLevel");
            // The UCR sits in a referenceNumberUCR element nested in one of the same name; with
            // one-item arrays, the first master or house level is the only one.
            Assert.Equal(level?.Element(ns + "referenceNumberUCR")?.Element(ns + "referenceNumberUCR")?.Value ?? "", message.UCRnumer);
            Assert.Equal(root.Element(ns + "declarant")?.Element(ns + "name")?.Value ?? "", message.DeclarantName);
        }

        [Theory]
        [InlineData("IE3F22.IE3F22Type")]
        [InlineData("IE3F23.IE3F23Type")]
        [InlineData("IE3F26.IE3F26Type")]
        [InlineData("IE3F29.IE3F29Type")]
        [InlineData("IE3F30.IE3F30Type")]
        [InlineData("IE3F33.IE3F33Type")]
        [InlineData("IE3F40.IE3F40Type")]
        [InlineData("IE3F50.IE3F50Type")]
        [InlineData("IE3F51.IE3F51Type")]
        [InlineData("IE3F51.IE3F52Type")]
        [InlineData("IE3F51.IE3F53Type")]
        [InlineData("IE3F51.IE3F54Type")]
        [InlineData("IE3F51.IE3F55Type")]
        public void Filing_ReadsFromXmlAndWritesBack(string typeName)
        {
            ReadsAndWritesBack(typeName);
        }

        [Theory]
        [InlineData("IE3A11.IE3A11Type")]
        [InlineData("IE3A16.IE3A16Type")]
        [InlineData("IE3A17.IE3A17Type")]
        [InlineData("IE3A21.IE3A21Type")]
        [InlineData("IE3A31.IE3A31Type")]
        [InlineData("IE3A42.IE3A42Type")]
        [InlineData("IE3A51.IE3A51Type")]
        public void Amendment_ReadsFromXmlAndWritesBack(string typeName)
        {
            ReadsAndWritesBack(typeName);
        }

        [Theory]
        [InlineData("IE3R03.IE3R03Type")]
        [InlineData("IE3R04.IE3R04Type")]
        [InlineData("IE3R07.IE3R07Type")]
        [InlineData("IE3R08.IE3R08Type")]
        public void Response_ReadsFromXmlAndWritesBack(string typeName)
        {
            ReadsAndWritesBack(typeName);
        }
    }
}
