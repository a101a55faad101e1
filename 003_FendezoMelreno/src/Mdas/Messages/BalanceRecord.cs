/*
 * Gives a read-only view of one balance record node, taken as an untyped object. Each scalar value
 * is looked up by field name through XmlUtilities on every read. Its packages come from the
 * "PackageInvolved" node through GoodsItem.GetListFromObject, are built once and are cached.
 */
using System.Collections.Generic;

namespace Fendezo.Melreno.Mdas.Messages
{
    public class BalanceRecord
    {
        /// <summary>
        /// Source node behind every property; it is set only in the constructor.
        /// </summary>
        private object prev;
        private List<Package> packages;

        public BalanceRecord(object prev)
        {
            this.prev = prev;
        }

        /// <summary>
        /// Nothing is cached for these values, so each read runs a fresh path lookup on the source
        /// node.
        /// </summary>
        public string Mrn { get { return Soldavik.Core.Utilities.XmlUtilities.GetFirstValueByPath<string>(prev, "mrn"); } }
        public bool PartialFlag { get { return Soldavik.Core.Utilities.XmlUtilities.GetFirstValueByPath<bool>(prev, "partialFlag"); } }
        public decimal MrnItemNumber { get { return Soldavik.Core.Utilities.XmlUtilities.GetFirstValueByPath<decimal>(prev, "mrnItemNumber"); } }
        public decimal GrossMassInvolved { get { return Soldavik.Core.Utilities.XmlUtilities.GetFirstValueByPath<decimal>(prev, "grossMassInvolved"); } }
        public decimal NetMassInvolved { get { return Soldavik.Core.Utilities.XmlUtilities.GetFirstValueByPath<decimal>(prev, "netMassInvolved"); } }
        public decimal NumberOfPackages { get { return Soldavik.Core.Utilities.XmlUtilities.GetFirstValueByPath<decimal>(prev, "numberOfPackagesInvolved"); } }
        public decimal NumberOfPieces { get { return Soldavik.Core.Utilities.XmlUtilities.GetFirstValueByPath<decimal>(prev, "numberOfPiecesInvolved"); } }
        public List<Package> Packages
        {
            get
            {
                // GetListFromObject returns an empty list rather than null when no node matches,
                // so this cache is filled after the first read either way.
                if (packages == null)
                    packages = GoodsItem.GetListFromObject<Package>(prev, (source) => new Package(source), "PackageInvolved");
                return packages;
            }
        }
    }
}
