/*
 * Checks both directions of an Intrastat message inside an EMV envelope. Filling an envelope with
 * submission XML must detect the message type and read the LRN from RegistrationNumber and the
 * date from RegistrationDate. It must also report the Idais system, the _Submission number and the
 * root element name. A processing result, serialized without its XML declaration, is then set as
 * an envelope's Xml. It must parse back into the same type with its correlation id and status, and
 * report the _Response number.
 */
using System;
using Fendezo.Intrastat.Report.ProcessingResult;
using Fendezo.Intrastat.Report.ReportSubmission;
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.Emv;
using Xunit;

namespace Fendezo.Tests.Customs
{
    public class IntrastatMessageTests
    {
        [Fact]
        public void ReportFillsAnEnvelopeAndAResultTravelsAsEnvelopeContent()
        {
            var envelope = new EmvMessageEnvelope();
            envelope.Fill("<?xml version=\"1.0\" encoding=\"utf-8\"?><INTRASTATReportSubmission><SubmitterType>VAT_PAYER</SubmitterType>" +
                "<ReportPreparation><VATPayerDocumentRegistration><RegistrationDate>2026-12-01</RegistrationDate>" +
                "<RegistrationNumber>LRN-7</RegistrationNumber></VATPayerDocumentRegistration></ReportPreparation></INTRASTATReportSubmission>");

            Assert.IsType<INTRASTATReportSubmissionCT>(envelope.Message);
            Assert.Equal("LRN-7", envelope.Lrn);
            Assert.Equal(new DateTime(2026, 12, 1), envelope.Date);
            Assert.Equal(CustomsSystemName.Idais, envelope.SystemName);
            Assert.Equal(CustomsMessageNumber._Submission, envelope.Info.Message);
            Assert.Equal("INTRASTATReportSubmission", envelope.GetRootName());

            var result = new INTRASTATReportProcessingResultCT
            {
                CorrelationMessageIdentifier = "m-1",
                Item = new CorrectStructureProcessingResultCT
                {
                    ProcessingResult = new ProcessingResultCT { ReportVersionStatus = ReportVersionStatusST.Accept },
                },
            };
            // ommitEnvelope drops the XML declaration, so the content starts with the root
            // element, while the default output keeps the declaration.
            string content = result.ToXmlString(ommitEnvelope: true);
            Assert.StartsWith("<INTRASTATReportProcessingResult>", content);
            Assert.StartsWith("<?xml", result.ToXmlString());

            // Setting Xml alone is enough for Message and Info to be read from it.
            var received = new EmvMessageEnvelope { Xml = content };
            var message = Assert.IsType<INTRASTATReportProcessingResultCT>(received.Message);
            // RelationId returns the CorrelationMessageIdentifier set above.
            Assert.Equal("m-1", message.RelationId);
            Assert.Equal(ReportVersionStatusST.Accept, ((CorrectStructureProcessingResultCT)message.Item).ProcessingResult.ReportVersionStatus);
            Assert.Equal(CustomsMessageNumber._Response, received.Info.Message);
        }
    }
}
