/*
 * Reads one sample per MDAS, IMDAS and GVS message family with CustomsSystem.FromXmlString, checks
 * the class chosen and its LRN, then writes the object back with ToXmlString and compares both
 * documents in canonical form. Most samples are built by Mdas from a message name, schema version
 * and header. The rest are written out whole because their roots, namespaces or layout differ. The
 * canonical form lets the round trip ignore attribute order and where namespace declarations sit,
 * while element names, namespaces, order and values must still match.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Fendezo.Melreno.Customs.Messages;
using Xunit;

namespace Fendezo.Tests.Mdas
{
    /// <summary>
    /// Each MDAS, IMDAS and GVS message family read from its XML into its class through the
    /// customs core (CustomsSystem picks the class by the root element) and written back.
    /// </summary>
    public class MdasMessageTests
    {
        /// <summary>
        /// Each family's namespace is this prefix plus version and name, e.g. v1r3/IE315LT.xsd.
        /// </summary>
        const string Lt = "http://rep.xmlstandards.eu/icdts/LT/schemas/";

        /// <summary>
        /// The header argument opens with its attributes and must close the Header itself, since
        /// the method only writes "&lt;Header". For example, Mdas("IE315LT", "v1r3", "
        /// sender=\"trader\"", " lrn=\"L315\" ...&gt;&lt;/Header&gt;") gives &lt;IE315LT
        /// xmlns="...v1r3/IE315LT.xsd" messageId="M-IE315LT" sender="trader"&gt;&lt;Header
        /// lrn="L315" ...&gt;&lt;/Header&gt;&lt;/IE315LT&gt;.
        /// </summary>
        static string Mdas(string name, string version, string rootAttributes, string header)
        {
            return $"<{name} xmlns=\"{Lt}{version}/{name}.xsd\" messageId=\"M-{name}\"{rootAttributes}><Header{header}</{name}>";
        }

        /// <summary>
        /// Each row holds the expected class name, the expected LRN and the XML. The class name can
        /// differ from the root element, as IEEADLT reads into IeEadLt and CD906A into CD906AType.
        /// The last two rows have no namespace and no LRN, so LrnNumber must be an empty string for
        /// them.
        /// </summary>
        public static readonly object[][] Samples =
        {
            new object[] { "IE315LT", "L315", Mdas("IE315LT", "v1r3", " sender=\"trader\"", " lrn=\"L315\" totalNumberOfItems=\"2\" declarationDate=\"2026-12-01T10:00:00\"><LodgingPerson tin=\"LT1\" name=\"Lodger\" aeoStatus=\"1\" /></Header>") },
            new object[] { "IE313LT", "L313", Mdas("IE313LT", "v1r3", " sender=\"customs\"", " lrn=\"L313\" totalNumberOfItems=\"1\" declarationDate=\"2026-12-02T10:00:00\"><FirstEntryCustomsOffice referenceNumber=\"LT000001\" expectedDateOfArrival=\"2026-12-03T08:00:00\" /></Header>") },
            new object[] { "IE513LT", "L513", Mdas("IE513LT", "v1r9", "", " lrn=\"L513\" totalNumberOfItems=\"1\" containerisedIndicator=\"true\" security=\"false\" dateOfAmendment=\"2026-12-04\"><Exporter tin=\"LT2\" name=\"Exporter\" /></Header>") },
            new object[] { "IE515LT", "L515", Mdas("IE515LT", "v1r9", "", " lrn=\"L515\" totalNumberOfItems=\"3\" containerisedIndicator=\"false\" security=\"false\" declarationDate=\"2026-12-05\"><Consignee tin=\"DE3\" name=\"Consignee\" /></Header>") },
            new object[] { "IE529LT", "L529", Mdas("IE529LT", "v1r8", "", " lrn=\"L529\" totalNumberOfItems=\"1\" containerisedIndicator=\"false\" security=\"true\" declarationDate=\"2026-12-06\" acceptanceDate=\"2026-12-06\" issuingDate=\"2026-12-07\"><Declarant tin=\"LT4\" name=\"Declarant\" /></Header>") },
            new object[] { "IE551LT", "L551", Mdas("IE551LT", "v1r10", "", " lrn=\"L551\" totalNumberOfItems=\"1\" containerisedIndicator=\"false\" security=\"false\" declarationDate=\"2026-12-08\"><ExportCustomsOffice referenceNumber=\"LT000002\" /></Header>") },
            new object[] { "IE599LT", "L599", Mdas("IE599LT", "v1r9", "", " lrn=\"L599\" totalNumberOfItems=\"1\" containerisedIndicator=\"true\" security=\"false\" declarationDate=\"2026-12-08\" acceptanceDate=\"2026-12-09\" issuingDate=\"2026-12-10\"><ExitCustomsOffice referenceNumber=\"LT000003\" /></Header>") },
            new object[] { "IE613LT", "L613", Mdas("IE613LT", "v1r5", " sender=\"trader\"", " lrn=\"L613\" totalNumberOfItems=\"1\" dateOfAmendment=\"2026-12-07\"><Consignor tin=\"LT5\" name=\"Consignor\" /></Header>") },
            new object[] { "IE615LT", "L615", Mdas("IE615LT", "v1r4", " sender=\"trader\"", " lrn=\"L615\" totalNumberOfItems=\"4\" declarationDate=\"2026-12-08\"><SealsId identity=\"S1\" /></Header>") },
            new object[] { "IEI29LT", "LI29", Mdas("IEI29LT", "v1r9", "", " lrn=\"LI29\" totalNumberOfItems=\"1\" containerisedIndicator=\"false\" declarationDate=\"2026-12-08\" acceptanceDate=\"2026-12-09\" issuingDate=\"2026-12-10\"><Importer tin=\"LT6\" name=\"Importer\" /></Header>") },
            new object[] { "IEI51LT", "LI51", Mdas("IEI51LT", "v1r11", "", " lrn=\"LI51\" totalNumberOfItems=\"1\" containerisedIndicator=\"false\" declarationDate=\"2026-12-08\"><ImportCustomsOffice referenceNumber=\"LT000004\" /></Header>") },
            new object[] { "IEIL29LT", "LIL29", Mdas("IEIL29LT", "v1r0", "", " lrn=\"LIL29\" totalNumberOfItems=\"1\" declarationDate=\"2026-12-08\" acceptanceDate=\"2026-12-09\" issuingDate=\"2026-12-10\"><Warehouse type=\"R\" identification=\"W1\" country=\"LT\" /></Header>") },
            new object[] { "IES15LT", "LS15", Mdas("IES15LT", "v1r0", "", " lrn=\"LS15\" totalNumberOfItems=\"1\" containerisedIndicator=\"false\" totalGrossMass=\"12.5\" declarationDate=\"2026-12-08\"><PresentationOffice referenceNumber=\"LT000005\" /></Header>") },
            new object[] { "IES29LT", "LS29", Mdas("IES29LT", "v1r0", "", " lrn=\"LS29\" totalNumberOfItems=\"1\" containerisedIndicator=\"false\" totalGrossMass=\"12.5\" declarationDate=\"2026-12-08\" acceptanceDate=\"2026-12-09\" releaseDate=\"2026-12-10\"><NotifyParty tin=\"LT7\" name=\"Notify\" /></Header>") },
            new object[] { "IEEP15LT", "LEP15", $"<IEEP15LT xmlns=\"{Lt}v1r0/IEEP15LT.xsd\" messageId=\"M-EP15\"><PeriodicalDeclaration lrn=\"LEP15\" partNumber=\"2\" isLastPart=\"false\" periodStartDate=\"2026-11-01\" periodEndDate=\"2026-11-30\"><Declarant tin=\"LT8\" name=\"Periodic\" /></PeriodicalDeclaration></IEEP15LT>" },
            new object[] { "IEIP15LT", "LIP15", $"<IEIP15LT xmlns=\"{Lt}v1r0/IEIP15LT.xsd\" messageId=\"M-IP15\"><PeriodicalDeclaration lrn=\"LIP15\" partNumber=\"1\" isLastPart=\"true\" periodStartDate=\"2026-10-01\" periodEndDate=\"2026-10-31\" /></IEIP15LT>" },
            new object[] { "IeEadLt", "LEAD", $"<IEEADLT xmlns=\"{Lt}v1r0/IEEADLT.xsd\" messageId=\"M-EAD\"><Header time=\"2026-12-08T10:00:00\" lrn=\"LEAD\" mrn=\"26LT0000000000001\"><Attachment mimeType=\"application/pdf\" fileName=\"ead.pdf\"><content xmlns=\"{Lt}v1r0/IEATDLT.xsd\">JVBERi0=</content></Attachment></Header></IEEADLT>" },
            new object[] { "IE514CT", "L514", "<IE514 xmlns=\"http://lrmelreno.lt/mdas/IE514.xsd\"><messageSender xmlns=\"\" /><preparationDateAndTime xmlns=\"\">2026-12-09T10:00:00</preparationDateAndTime><messageIdentification xmlns=\"\">MI514</messageIdentification><Declaration xmlns=\"\"><lrn>L514</lrn><mrn>26LT0000000000002</mrn></Declaration></IE514>" },
            new object[] { "cashDepositRefundResponse", "", "<cashDepositRefundResponse><uid>U1</uid><date>2026-12-13T10:00:00</date><result>true</result></cashDepositRefundResponse>" },
            new object[] { "CD906AType", "", "<CD906A><SynIdeMES1>UNOC</SynIdeMES1><SynVerNumMES2>3</SynVerNumMES2><MesSenMES3>GMS</MesSenMES3><MesIdeMES19>M906</MesIdeMES19><FUNERRER1><ErrTypER11>12</ErrTypER11><ErrPoiER12>HEAHEA.DocNumHEA5</ErrPoiER12></FUNERRER1></CD906A>" },
        };

        /// <summary>
        /// Rebuilds an element with namespace declarations dropped and the remaining attributes
        /// sorted by full name; a parent keeps only its child elements, a leaf only its text. So
        /// &lt;a y="2" x="1"/&gt; and &lt;a x="1" y="2"/&gt; come out the same, while text mixed
        /// with child elements would be lost.
        /// </summary>
        static XElement Canonical(XElement e)
        {
            return new XElement(e.Name,
                e.Attributes().Where(a => !a.IsNamespaceDeclaration).OrderBy(a => a.Name.ToString()),
                e.HasElements ? (object)e.Elements().Select(Canonical) : e.Value);
        }

        [Theory]
        [MemberData(nameof(Samples))]
        public void MessageFamily_ReadsIntoItsClassAndWritesBackEqualXml(string className, string lrn, string xml)
        {
            var message = CustomsSystem.FromXmlString(xml);

            Assert.NotNull(message);
            // Compares the simple class name only, so this checks the mapping from root element to
            // class, not the namespace.
            Assert.Equal(className, message.GetType().Name);
            // LrnNumber must find the LRN wherever the family keeps it: a Header attribute, the
            // PeriodicalDeclaration, or a Declaration child element.
            Assert.Equal(lrn, message.LrnNumber);
            var written = CustomsSystem.ToXmlString(message);
            // Both sides go through Canonical, so a writer that places namespace declarations
            // elsewhere or orders attributes differently still passes.
            Assert.Equal(Canonical(XElement.Parse(xml)).ToString(), Canonical(XElement.Parse(written)).ToString());
        }
    }
}
