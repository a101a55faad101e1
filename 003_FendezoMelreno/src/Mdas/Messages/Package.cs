/*
 * Reads the marks, kind and counts of one package node through XmlUtilities on each access.
 * Alternative path names let nodes from different schemas map onto the same properties.
 */
namespace Fendezo.Melreno.Mdas.Messages
{
    public class Package
    {
        private object pack;

        public Package(object pack)
        {
            this.pack = pack;
        }

        public string Marks { get { return Soldavik.Core.Utilities.XmlUtilities.GetFirstValueByPath<string>(pack, "marks", "MarNumOfPacGS21", "shippingMarks"); } }
        public string KindOfPackages { get { return Soldavik.Core.Utilities.XmlUtilities.GetFirstValueByPath<string>(pack, "kindOfPackages", "KinOfPacGS23", "typeOfPackages"); } }
        public decimal NumberOfPackages { get { return Soldavik.Core.Utilities.XmlUtilities.GetFirstValueByPath<decimal>(pack, "numberOfPackages", "NumOfPacGS24"); } }
        /// <summary>
        /// NumberOfPieces passes a single candidate path, while the other three properties pass two
        /// or three.
        /// </summary>
        public decimal NumberOfPieces { get { return Soldavik.Core.Utilities.XmlUtilities.GetFirstValueByPath<decimal>(pack, "numberOfPieces"); } }
    }

}
