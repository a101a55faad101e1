/*
 * Checks that CustomsMessageNumberExtension.FromName derives a message number from a message type
 * name and its document kind. For example, the digits in "CC928A" give _928, while "IEX", which
 * carries no digits, gives None.
 */
using Fendezo.Melreno.Customs.Messages;
using Xunit;

namespace Fendezo.Tests.Customs
{
    public class CustomsMessageNumberTests
    {
        /// <summary>
        /// Each row is a type name, its document kind and the expected number. The system name is
        /// always None, so only the name and the kind decide the result.
        /// </summary>
        [Theory]
        [InlineData("INTRASTATReportSubmissionCT", CustomsDocumentKind.Idais, CustomsMessageNumber._Submission)]
        [InlineData("INTRASTATReportProcessingResultCT", CustomsDocumentKind.Idais, CustomsMessageNumber._Response)]
        [InlineData("Rejection", CustomsDocumentKind.Functional, CustomsMessageNumber._ERR)]
        [InlineData("Acknowledgement", CustomsDocumentKind.Functional, CustomsMessageNumber._ACK)]
        [InlineData("CC928A", CustomsDocumentKind.Transit, CustomsMessageNumber._928)]
        [InlineData("IEX15LT", CustomsDocumentKind.Import, CustomsMessageNumber._15)]
        [InlineData("IEX", CustomsDocumentKind.Import, CustomsMessageNumber.None)]
        public void MessageNumberComesFromTheTypeName(string name, CustomsDocumentKind kind, CustomsMessageNumber expected)
        {
            Assert.Equal(expected, CustomsMessageNumberExtension.FromName(name, CustomsSystemName.None, kind));
        }
    }
}
