/*
 * Checks the ICS2 message base through small message objects: the release and type identifiers of
 * each message class, which of LRN and MRN a class keeps, the order in which RequestReference
 * searches for a referral reference, and the attachment round trip. The nested Reference and
 * ReferralMessage types give the base a message with the reference at the top and in both nested
 * places, so each search step can be tested alone.
 */
using Fendezo.Melreno.ICS2;
using Fendezo.Melreno.ICS2.IE3F22;
using Fendezo.Melreno.ICS2.IE3F40;
using Fendezo.Melreno.ICS2.IE3R03;
using Fendezo.Melreno.ICS2.IE3R07;
using System.Linq;
using System.Text;
using Xunit;

namespace Fendezo.Tests.ICS2
{
    public class Ics2MessageBaseTests
    {
        /// <summary>
        /// Holds a referralRequestReference one level down, so a ReferralMessage can carry it in a
        /// nested place.
        /// </summary>
        public class Reference
        {
            public string referralRequestReference { get; set; }
        }

        /// <summary>A message carrying the reference both at the top and in the nested places the base looks in.</summary>
        public class ReferralMessage : ICS2MessageBase
        {
            public string referralRequestReference { get; set; }
            public Reference additionalInformationResponse { get; set; }
            public Reference referralRequestDetails { get; set; }
        }

        [Fact]
        public void Identifiers_FollowTheMessageClassAndItsRelease()
        {
            // The two filings give different release identifiers, V2.0 for IE3F22 and V3.0 for
            // IE3F40, so the identifier follows the class rather than being one fixed value for
            // ICS2.
            Assert.Equal("EU-ICS2-TI-V2.0", new IE3F22Type().GetReleaseVersionIdentifier());
            Assert.Equal("EU-ICS2-TI-V3.0", new IE3F40Type().GetReleaseVersionIdentifier());
            // Type is the class name without its Type suffix, while MessageType is the full class
            // name.
            Assert.Equal("IE3R03", new IE3R03Type().Type);
            Assert.Equal("IE3R03Type", new IE3R03Type().MessageType);
        }

        [Fact]
        public void LrnAndMrn_AreSetOnlyWhereTheMessageHasThem()
        {
            var filing = new IE3F40Type { LrnNumber = "24LT0001", MrnNumber = "24LT0002" };
            var response = new IE3R07Type { LrnNumber = "24LT0003", MrnNumber = "24LT0004" };

            // Both objects get both numbers, yet a filing keeps only its LRN, read back through
            // LRN, and a response keeps only its MRN; the number a class does not carry reads back
            // as an empty string.
            Assert.Equal("24LT0001", filing.LRN);
            Assert.Equal("", filing.MrnNumber);
            Assert.Equal("", response.LrnNumber);
            Assert.Equal("24LT0004", response.MRN);
        }

        [Fact]
        public void RequestReference_TopLevelWinsThenTheNestedPlaces()
        {
            var both = new ReferralMessage { referralRequestReference = "TOP", referralRequestDetails = new Reference { referralRequestReference = "DETAILS" } };
            var response = new ReferralMessage { additionalInformationResponse = new Reference { referralRequestReference = "RESPONSE" }, referralRequestDetails = new Reference { referralRequestReference = "DETAILS" } };
            var details = new ReferralMessage { referralRequestDetails = new Reference { referralRequestReference = "DETAILS" } };

            // The search order is traced here: a top-level value wins over the nested ones, then
            // additionalInformationResponse beats referralRequestDetails, and a message with none
            // gives an empty string, not null.
            Assert.Equal("TOP", both.RequestReference);
            Assert.Equal("RESPONSE", response.RequestReference);
            Assert.Equal("DETAILS", details.RequestReference);
            Assert.Equal("", new ReferralMessage().RequestReference);
        }

        [Fact]
        public void Attachments_PackAndUnpack_KeepIdsAndContent()
        {
            var sent = new IE3F40Type();
            sent.AddAttachment("INVOICE", "application/pdf", Encoding.ASCII.GetBytes("%PDF-1.4"));
            sent.AddAttachment("NOTE", "application/msword", Encoding.ASCII.GetBytes("note"));
            var received = new IE3F40Type();

            // Unpacking null after the real pack leaves the two unpacked attachments in place, as
            // the count of 2 shows.
            received.UnpackAttachments(sent.PackAttachments());
            received.UnpackAttachments(null);

            var invoice = received.Attachments.Single(a => a.identification == "INVOICE");
            var note = received.Attachments.Single(a => a.identification == "NOTE");
            Assert.Equal(2, received.Attachments.Count);
            Assert.Equal("application/pdf", invoice.mime);
            Assert.Equal("%PDF-1.4", Encoding.ASCII.GetString(invoice.content));
            // The NOTE went in as application/msword but comes back as text/plain, so the MIME
            // type is not kept for every type; ids and content are, and the PDF keeps its MIME
            // type.
            Assert.Equal("text/plain", note.mime);
            Assert.Equal("note", Encoding.ASCII.GetString(note.content));
        }
    }
}
