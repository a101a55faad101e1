/*
 * Builds a GoodsItem from an NCTS CC029B goods item and checks what it reads. Numeric strings such
 * as the item number and package counts become numbers. The net mass, left unset, reads as 0.
 * Packages and previous documents are read as lists. The consignor name is read only when the
 * consignor part is present.
 */
using Fendezo.Melreno.Mdas.Messages;
using Fendezo.Melreno.Ncts.CC029B;
using Xunit;

namespace Fendezo.Tests.Customs
{
    public class GoodsItemTests
    {
        [Fact]
        public void ReadsAnNctsGoodsItemThroughItsFallbackPaths()
        {
            var good = new IE029_GOOITEGDSType
            {
                IteNumGDS7 = "3",
                ComCodTarCodGDS10 = "847130",
                GroMasGDS46 = 12.5m,
                PACGS2 = new[]
                {
                    new IE029_PACGS2Type { MarNumOfPacGS21 = "M1", KinOfPacGS23 = "BX", NumOfPacGS24 = "2" },
                    new IE029_PACGS2Type { MarNumOfPacGS21 = "M2", KinOfPacGS23 = "PK", NumOfPacGS24 = "7" },
                },
                PREADMREFAR2 = new[] { new IE029_PREADMREFAR2Type { PreDocTypAR21 = "T1", PreDocRefAR26 = "REF-9" } },
            };

            var item = new GoodsItem(good);

            Assert.Equal(3, item.ItemNumber);
            Assert.Equal("847130", item.CommodityCodesNomenclature);
            Assert.Equal(12.5m, item.GrossMassInvolved);
            // NetMassInvolved was never set on the source, and it reads as 0.
            Assert.Equal(0m, item.NetMassInvolved);
            // TRACONCO2 is missing: the "?." step ends the path with no value.
            Assert.Null(item.ConsignorName);
            Assert.Equal(new[] { "M1", "M2" }, item.Packages.ConvertAll(p => p.Marks));
            // The string "7" of the second package becomes the decimal 7.
            Assert.Equal(7m, item.Packages[1].NumberOfPackages);
            Assert.Equal("REF-9", Assert.Single(item.PreviousDocuments).Reference);

            // A new GoodsItem is built to read the consignor that has just been set.
            good.TRACONCO2 = new TRACONCO2Type { NamCO27 = "Sender Ltd" };
            Assert.Equal("Sender Ltd", new GoodsItem(good).ConsignorName);
        }
    }
}
