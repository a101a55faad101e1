/*
 * Exercises the MDAS message rules through two test-only message classes and through real
 * generated messages for views that read their own paths. The test classes' RuleHeader carries the
 * violation flag, time limit, functional errors and customs data references that the rule bases
 * read. The last test feeds MDASResponse.Fill the three gateway result shapes: a message list, a
 * failed submission and a single PDF document. Fill also sets the static
 * MDASSystem.LastRequestTime, so that value is shared with any other code that reads it.
 */
using System;
using System.Linq;
using System.Text;
using Fendezo.MDAS;
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.Mdas.IE347LT;
using Fendezo.Melreno.Mdas.IEEP13LT;
using Fendezo.Melreno.Mdas.IES29LT;
using Fendezo.Melreno.Mdas.Messages;
using Fendezo.Melreno.Mdas.Service;
using Xunit;

namespace Fendezo.Tests.Mdas
{
    /// <summary>
    /// The decision, time-limit and rejection rules of Mdas/Messages, and how WSResponse maps the
    /// gateway's results.
    /// </summary>
    public class MdasMessageRulesTests
    {
        /// <summary>
        /// Shaped like a functional error: type is the error code the rules compare, pointer the
        /// place in the message, and description the text.
        /// </summary>
        public class RuleError
        {
            public string description { get; set; }
            public string pointer { get; set; }
            public string type { get; set; }
        }

        /// <summary>
        /// Every field is optional, so leaving one out lets a test reach the rule's branch for its
        /// absence.
        /// </summary>
        public class RuleHeader
        {
            public bool violation { get; set; }
            public DateTime timeLimit { get; set; }
            public RuleError[] FunctionalError { get; set; }
            public IE347LTHeaderArrivalItemCustomsDataReference[] CustomsDataReference { get; set; }
        }

        /// <summary>
        /// A time-limit message with only a Header, so acceptance, time limit and text all come
        /// from the base's rules.
        /// </summary>
        public class IE5T1LT : TimeLimitMdasMessageBase
        {
            public RuleHeader Header { get; set; }
        }

        /// <summary>
        /// A rejection message whose errors come from Header.FunctionalError.
        /// </summary>
        public class IE5R1LT : RejectionMessageBase
        {
            public RuleHeader Header { get; set; }
        }

        [Fact]
        public void TimeLimitMessage_AcceptsUnlessViolatedOrInError()
        {
            var limit = new DateTime(2026, 3, 1);
            var kept = new IE5T1LT { Header = new RuleHeader { timeLimit = limit } };
            // With no violation and no errors the message is accepted, and AdditionalText is a
            // space followed by the date as yyyy-MM-dd: " 2026-03-01".
            Assert.True(kept.IsAccepted);
            Assert.Equal(limit, kept.TimeLimit);
            Assert.Equal(" 2026-03-01", kept.AdditionalText);

            var broken = new IE5T1LT { Header = new RuleHeader { violation = true, timeLimit = limit } };
            Assert.False(broken.IsAccepted);
            // A violation turns acceptance off and puts the word pažeistas before the same date in
            // place of the leading space.
            Assert.Equal("pažeistas 2026-03-01", broken.AdditionalText);

            var inError = new IE5T1LT { Header = new RuleHeader { FunctionalError = new[] { new RuleError { type = "12" } } } };
            // A functional error, here code 12, also refuses the message even without a violation.
            Assert.False(inError.IsAccepted);

            // Without a Header the DefaultAccepted setting decides, and TimeLimit falls back to
            // DateTime.MinValue.
            var empty = new IE5T1LT { DefaultAccepted = true };
            Assert.True(empty.IsAccepted);
            Assert.Equal(DateTime.MinValue, empty.TimeLimit);

            // Called through the base type, a generated message reads its own header's timeLimit,
            // giving the same text form.
            MdasMessageBase ies29 = new IES29LT { Header = new IES29LTHeader { timeLimit = new DateTime(2026, 11, 19) } };
            Assert.Equal(new DateTime(2026, 11, 19), ies29.TimeLimit);
            Assert.Equal(" 2026-11-19", ies29.AdditionalText);
        }

        [Fact]
        public void MessageViews_ReadDeclarantTinCustomsDataDetailsAndCarFromTheirOwnPaths()
        {
            var ep15 = (MdasMessageBase)CustomsSystem.FromXmlString("<IEEP15LT xmlns=\"http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEEP15LT.xsd\" messageId=\"M\"><PeriodicalDeclaration lrn=\"L\"><Declarant tin=\"LT8\" name=\"Periodic\" /></PeriodicalDeclaration></IEEP15LT>");
            // For this message the second declarant's TIN is read from
            // PeriodicalDeclaration/Declarant, not from a Header.
            Assert.Equal("LT8", ep15.SecondDeclarantTin);

            var details = new IE5T1LT { Header = new RuleHeader { CustomsDataReference = new[] {
                new IE347LTHeaderArrivalItemCustomsDataReference { CustomsDataReferenceDetails = new[] {
                    new IE347LTHeaderArrivalItemCustomsDataReferenceCustomsDataReferenceDetails { mrnItemNumber = 3, itemToBeUnloaded = true },
                    new IE347LTHeaderArrivalItemCustomsDataReferenceCustomsDataReferenceDetails { mrnItemNumber = 5 } } } } } }.CustomsDataDetails;
            // Details from the references are flattened in order, with the item number exposed as
            // a decimal.
            Assert.Equal(new[] { 3m, 5m }, details.Select(d => d.MrnItemNumber).ToArray());
            // itemToBeUnloaded = true shows up as IskLT.
            Assert.True(details[0].IskLT);

            var car = new GoodsItem(new IEEP13LTHeaderGoodsItem { Car = new IEEP13LTHeaderGoodsItemCar { makeOfCar = "RENAULT", engineNumber = "K9K-123", capacityOfEngine = 1461 } }).CarDescription;
            // The engine capacity is written as a labelled number followed by a space.
            Assert.Contains("Capacity of engine: 1461 ", car);
        }

        [Fact]
        public void RejectionMessage_ListsFunctionalErrorsAndSeesCancellation()
        {
            var rejected = new IE5R1LT { Header = new RuleHeader { FunctionalError = new[] {
                new RuleError { type = "12", pointer = "Header.lrn", description = "wrong" },
                new RuleError { type = "94", description = "cancelled" } } } };
            // FunctionalErrors keeps the header's order, pointer and description.
            Assert.Equal(new[] { "12", "94" }, rejected.FunctionalErrors.Select(e => e.type).ToArray());
            Assert.Equal("Header.lrn", rejected.FunctionalErrors[0].pointer);
            Assert.Equal("wrong", rejected.FunctionalErrors[0].description);
            // An error of type 94 among them makes the message a declaration cancel; a lone type
            // 15 does not.
            Assert.True(rejected.IsDeclarationCancel);

            var plain = new IE5R1LT { Header = new RuleHeader { FunctionalError = new[] { new RuleError { type = "15" } } } };
            Assert.False(plain.IsDeclarationCancel);

            var clean = new IE5R1LT { Header = new RuleHeader() };
            // No errors gives null rather than an empty array, and no cancel.
            Assert.Null(clean.FunctionalErrors);
            Assert.False(clean.IsDeclarationCancel);
        }

        static CGWResponseMessage Info(string type, string code, string description)
        {
            // Builds one execution message with INFO severity, as the gateway sends for notices.
            return new CGWResponseMessage { type = type, code = code, description = description, severity = CGWMsgSeverity.INFO };
        }

        [Fact]
        public void GatewayResults_MapToMdasResponse()
        {
            var list = new GetMessageListResponse
            {
                status = CGWExecutionStatus.OK,
                executionMessage = new[] { Info("TIMING", "86", "start;time:2026-12-13 10-15-30"), Info("ESB", "X1", "note") },
                metadata = new[] { new ExtendedMetadata { metadataID = "M1", docID = "D1", localReference = "L1", responseTo = new[] { "D0", "D9" }, time = new DateTime(2026, 12, 13, 9, 0, 0) } },
            };
            var response = new MDASResponse();
            response.Fill(list);
            // Status OK sets m_succeeded.
            Assert.True(response.m_succeeded);
            // The server time comes from the TIMING message's text after "time:", with the clock
            // part separated by hyphens: "10-15-30" is read as 10:15:30.
            Assert.Equal(new DateTime(2026, 12, 13, 10, 15, 30), response.m_servertime);
            Assert.Equal(response.m_servertime, MDASSystem.LastRequestTime);
            // Both execution messages, TIMING included, end up as warnings.
            Assert.Equal(2, response.m_warnings.Count);
            var message = (MDASMessage)response.m_messages[0];
            Assert.Equal("M1", message.MetaId);
            // ResponseTo takes the first of the listed ids, D0 of D0 and D9, and time is formatted
            // as yyyy.MM.dd HH:mm:ss.
            Assert.Equal("D0", message.ResponseTo);
            Assert.Equal("2026.12.13 09:00:00", message.time);

            var failed = new MDASResponse();
            failed.Fill(new SubmitMessageResponse { status = CGWExecutionStatus.FAIL, technicalResponse = Encoding.UTF8.GetBytes("bad schema") });
            Assert.False(failed.m_succeeded);
            // A FAIL status gives no messages, and the technical response bytes are read as UTF-8
            // text.
            Assert.Equal("bad schema", failed.TechnicalResponse);
            Assert.Empty(failed.m_messages);

            var pdf = new MDASResponse();
            pdf.Fill(new GetMessageResponse
            {
                status = CGWExecutionStatus.OK,
                metadata = new MessageMetadata { docID = "D2", format = "application/pdf", name = "EAD", localReference = "L2", customsReference = "26LT0000000000003", time = new DateTime(2026, 12, 13, 11, 0, 0) },
                messageContents = new byte[] { 0x25, 0x50, 0x44, 0x46 },
            });
            var ead = (MDASMessage)pdf.m_messages[0];
            // A document with format application/pdf becomes an IeEadLt whose Attachment holds the
            // raw content bytes; Lrn comes from localReference and Mrn from customsReference.
            var attached = Assert.IsType<Fendezo.Melreno.Mdas.Ead.IeEadLt>(ead.Message);
            Assert.Equal(new byte[] { 0x25, 0x50, 0x44, 0x46 }, attached.Attachment);
            Assert.Equal("L2", ead.Lrn);
            Assert.Equal("26LT0000000000003", ead.Mrn);
        }
    }
}
