/*
 * Checks how EmvResponse.Fill turns each kind of gateway answer into one result. The answers are a
 * submit response, a message list, a bare result and an exception. Each one sets the response Type
 * and the ResponseMessage, which is an Acknowledgement on success and a Rejection otherwise. The
 * list-style answers also fill ResultMessages, one item per message, with id, ResponseTo, MRN and
 * customs system taken from the metadata. The rejection tests also pin down the title text, which
 * EmvResponseException reuses as its message.
 */
using System;
using System.Linq;
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.Emv;
using Fendezo.Melreno.Emv.Service;
using Fendezo.Melreno.Mdas.Acknowledgement;
using Fendezo.Melreno.Mdas.Rejection;
using Xunit;

namespace Fendezo.Tests.Customs
{
    public class EmvResponseTests
    {
        /// <summary>
        /// A result code of "1" is what these tests treat as success.
        /// </summary>
        private static ResultType Ok => new ResultType { resultCode = "1" };

        [Fact]
        public void GatewayAnswersBecomeAcknowledgementsAndEnvelopes()
        {
            var submitted = new EmvResponse();
            submitted.Fill(new SubmitMessageResponseType
            {
                Result = Ok,
                MetaData = new SubmitMessageResponseTypeMetaData
                {
                    DocID = "D-1",
                    Name = "INTRASTATReportSubmission",
                    Time = new DateTime(2026, 12, 2),
                    Sender = new PartyType { domain = "IDAIS2" },
                    OtherMetadata = new[] { new OtherMetadata { Name = "localReference", Value = "LRN-7" } },
                },
            });
            Assert.Equal(EmvResponseType.OK, submitted.Type);
            // On success the document id becomes the acknowledgement's messageId, and the
            // localReference metadata becomes its LRN.
            var acknowledgement = Assert.IsType<Acknowledgement>(submitted.ResponseMessage);
            Assert.Equal("D-1", acknowledgement.messageId);
            Assert.Equal("LRN-7", acknowledgement.Header.lrn);
            // The sender domain "IDAIS2" is expected to map to the Idais system.
            Assert.Equal(CustomsSystemName.Idais, Assert.Single(submitted.ResultMessages).SystemName);

            var listed = new EmvResponse();
            listed.Fill(new GetMessageListResponseType
            {
                Result = Ok,
                MetaData = new[]
                {
                    new GetMessageListResponseTypeMetaData { DocID = "R-1", Name = "INTRASTATReportProcessingResult", Sender = new PartyType { domain = "IDAIS2" },
                        OtherMetadata = new[] { new OtherMetadata { Name = "responseTo", Value = "D-1" } } },
                    new GetMessageListResponseTypeMetaData { DocID = "R-2", Name = "CC029B", Sender = new PartyType { domain = "X" },
                        Recipient = new[] { new PartyType { domain = "NTKS" } }, OtherMetadata = new[] { new OtherMetadata { Name = "customsReference", Value = "MRN-9" } } },
                },
            });
            // Result messages keep the order of the listed metadata.
            Assert.Equal(new[] { "R-1", "R-2" }, listed.ResultMessages.Select(item => item.Id));
            Assert.Equal("D-1", listed.ResultMessages.First().ResponseTo);
            // A customs reference is the message's MRN, not what it answers.
            var withMrn = listed.ResultMessages.Last();
            Assert.Equal("MRN-9", withMrn.Mrn);
            Assert.Equal("", withMrn.ResponseTo);
            // The second message's sender domain is "X", so the expected Ntks must come from its
            // "NTKS" recipient.
            Assert.Equal(new[] { CustomsSystemName.Idais, CustomsSystemName.Ntks }, listed.ResultMessages.Select(item => item.SystemName).ToArray());
        }

        [Fact]
        public void RefusalsAndFailuresBecomeRejections()
        {
            var refused = new EmvResponse();
            // Result code "0" with two response entries: one error about the ticket and one
            // warning.
            refused.Fill(new ResultType
            {
                resultCode = "0",
                ResponseInformation = new[]
                {
                    new ResponseInformationType { Level = ResponseLevelType.ERROR, Source = "ticket", Description = "Ticket expired" },
                    new ResponseInformationType { Level = ResponseLevelType.WARNING, Source = "tin", Description = "Unknown trader" },
                },
            });
            Assert.Equal(EmvResponseType.Error, refused.Type);
            Assert.True(refused.IsTicketError);
            var rejection = Assert.IsType<Rejection>(refused.ResponseMessage);
            // The rejection title has one line per entry, each written as level, source and
            // description, joined by the platform newline.
            Assert.Equal(new[] { "ERROR ticket Ticket expired", "WARNING tin Unknown trader" }, rejection.ToTitle().Split(new[] { Environment.NewLine }, StringSplitOptions.None));
            // The exception built from the response carries exactly the rejection's title as its
            // message.
            Assert.Equal(rejection.ToTitle(), new EmvResponseException(refused).Message);

            var notSubmitted = new EmvResponse();
            // A submit response with result code "2" and no response entries: it is not a ticket
            // error, has no result messages, and its title names the code.
            notSubmitted.Fill(new SubmitMessageResponseType { Result = new ResultType { resultCode = "2" } });
            Assert.False(notSubmitted.IsTicketError);
            Assert.Empty(notSubmitted.ResultMessages);
            Assert.Contains("result code 2", ((Rejection)notSubmitted.ResponseMessage).ToTitle());

            var failed = new EmvResponse();
            // An exception becomes a response of type Exception, and the exception message becomes
            // the rejection's single error code.
            failed.Fill(new InvalidOperationException("No route to host"));
            Assert.Equal(EmvResponseType.Exception, failed.Type);
            Assert.Equal("No route to host", ((Rejection)failed.ResponseMessage).Header.Error.Single().code);
        }
    }
}
