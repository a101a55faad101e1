/*
 * Fills every concrete Ntks5MessageBase class through NctsMessageTests' helpers and fixes its ids,
 * preparation time, message type and references. It then checks what CustomsSystem.FromXmlString
 * maps onto the base members and compares the written XML with the input. A second test builds a
 * CC060C document by hand and checks the texts derived from its notification type and requested
 * documents.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.Ntks5;
using Fendezo.Melreno.Ntks5.CC060C;
using Xunit;

namespace Fendezo.Tests.Ncts
{
    public class Ntks5MessageTests
    {
        [Fact]
        public void EveryNtks5Message_ReadsThroughCustomsCoreAndWritesBackEqualXml()
        {
            var types = typeof(Ntks5MessageBase).Assembly.GetTypes()
                .Where(t => typeof(Ntks5MessageBase).IsAssignableFrom(t) && !t.IsAbstract).ToList();
            // Keeps the loop from passing vacuously when no types are found.
            Assert.NotEmpty(types);

            foreach (var type in types)
            {
                var message = NctsMessageTests.Filled(type);
                type.GetProperty("messageIdentification").SetValue(message, "MSG5000000001");
                type.GetProperty("correlationIdentifier").SetValue(message, "MSG4000000001");
                // The time is a single DateTime with seconds, unlike the separate date and time
                // strings of NCTS headers, so read.Date keeps the 30 seconds.
                type.GetProperty("preparationDateAndTime").SetValue(message, new DateTime(2026, 12, 13, 10, 45, 30));
                type.GetProperty("messageType").SetValue(message, Enum.Parse(type.GetProperty("messageType").PropertyType, NctsMessageTests.RootName(type)));
                // Filled has already created this object, so it is not null. LRN and MRN are set
                // only where the operation type has them, and the asserts below expect ""
                // otherwise.
                var operation = type.GetProperty("TransitOperation").GetValue(message);
                operation.GetType().GetProperty("LRN")?.SetValue(operation, NctsMessageTests.Lrn);
                operation.GetType().GetProperty("MRN")?.SetValue(operation, NctsMessageTests.Mrn);
                var sample = NctsMessageTests.Serialize(message);

                var read = (Ntks5MessageBase)CustomsSystem.FromXmlString(sample);

                Assert.IsType(type, read);
                Assert.Equal(CustomsSystemName.Ntks5, read.SystemName);
                Assert.Equal("MSG5000000001", read.Id);
                Assert.Equal("MSG4000000001", read.RelationId);
                Assert.Equal(new DateTime(2026, 12, 13, 10, 45, 30), read.Date);
                Assert.Equal(operation.GetType().GetProperty("LRN") != null ? NctsMessageTests.Lrn : "", read.LrnNumber);
                Assert.Equal(operation.GetType().GetProperty("MRN") != null ? NctsMessageTests.Mrn : "", read.MrnNumber);
                var written = CustomsSystem.ToXmlString(read);
                Assert.True(XNode.DeepEquals(NctsMessageTests.Normalized(sample), NctsMessageTests.Normalized(written)), type.Name + Environment.NewLine + written);
            }
        }

        [Fact]
        public void ControlDecisionNotification_NamesItsNotificationTypeAndRequestedDocuments()
        {
            const string ns = "http://ncts.dgtaxud.ec";
            // Only the root element is in the namespace; its children are unqualified.
            var xml = new XElement(XName.Get("CC060C", ns),
                new XElement("messageType", "CC060C"),
                new XElement("TransitOperation", new XElement("MRN", NctsMessageTests.Mrn), new XElement("notificationType", "1")),
                new XElement("RequestedDocument", new XElement("sequenceNumber", "1"), new XElement("documentType", " C651 ")),
                new XElement("RequestedDocument", new XElement("sequenceNumber", "2"), new XElement("documentType", "N380"))).ToString();

            var message = (CC060CType)CustomsSystem.FromXmlString(xml);

            Assert.Equal("Prašoma papildomų dokumentų", message.AdditionalText);
            Assert.Equal(new[] { 1, 2 }, message.RequestedDocumentNumbers);
            // The padded document type appears trimmed. Notification is AdditionalText, a line
            // break, the document types joined with ", ", and a final line break.
            Assert.Equal("Prašoma papildomų dokumentų" + Environment.NewLine + "C651, N380" + Environment.NewLine, message.Notification);
            // RequestedDocumentNumbers holds the sequence numbers as integers and is not written
            // to XML.
            Assert.DoesNotContain("RequestedDocumentNumbers", CustomsSystem.ToXmlString(message));

            // AdditionalText follows notificationType, so clearing the type changes the text.
            message.TransitOperation.notificationType = null;
            Assert.Equal("Būtini papildomi duomenys arba kontrolė", message.AdditionalText);
        }
    }
}
