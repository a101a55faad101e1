/*
 * Exposes the transport document data of a 547 manifest item. Each scalar getter casts the stored
 * object to IE547LTHeaderManifestItem and reads one field of its TransportDocumentData on every
 * call. Balance records are the only collection: they are wrapped as BalanceRecord objects, and an
 * empty list is used when the source has none.
 */
using Fendezo.Melreno.Mdas.IE547LT;
using System.Collections.Generic;
using System.Linq;

namespace Fendezo.Melreno.Mdas.Messages
{
    public class TransportDocumentData5
    {
        private object tr;
        private string status;
        private List<BalanceRecord> balanceRecord;

        public TransportDocumentData5(object tr, string status)
        {
            this.tr = tr;
            this.status = status;
        }

        public string TransportDocumentReference
        {
            get
            {
                // A stored object of another type throws InvalidCastException, and a null
                // TransportDocumentData makes each getter throw NullReferenceException.
                return ((IE547LTHeaderManifestItem)tr).TransportDocumentData.transportDocumentReference;
            }
        }
        public string MarksOfPackages
        {
            get
            {
                return ((IE547LTHeaderManifestItem)tr).TransportDocumentData.marksOfPackages;
            }
        }
        public string KindOfPackages
        {
            get
            {
                return ((IE547LTHeaderManifestItem)tr).TransportDocumentData.kindOfPackages;
            }
        }
        public decimal NumberOfPackages
        {
            get
            {
                return ((IE547LTHeaderManifestItem)tr).TransportDocumentData.numberOfPackages;
            }
        }
        public decimal NumberOfPieces
        {
            get
            {
                return ((IE547LTHeaderManifestItem)tr).TransportDocumentData.numberOfPieces;
            }
        }
        public decimal GrossMass
        {
            get
            {
                return ((IE547LTHeaderManifestItem)tr).TransportDocumentData.grossMass;
            }
        }
        public string CommodityCode
        {
            get
            {
                return ((IE547LTHeaderManifestItem)tr).TransportDocumentData.commodityCode;
            }
        }
        public string GoodsDescription
        {
            get
            {
                return ((IE547LTHeaderManifestItem)tr).TransportDocumentData.goodsDescription;
            }
        }

        public List<BalanceRecord> BalanceRecord
        {
            get
            {

                // With source records present and no cache, the wrappers are built once and reused
                // on later reads. When the source records are null, a new empty list is assigned
                // on each such read. For example, a source holding three records gives a cached
                // list of three.
                if (balanceRecord == null && ((IE547LTHeaderManifestItem)tr).TransportDocumentData.BalanceRecord != null)
                {
                    balanceRecord = ((IE547LTHeaderManifestItem)tr).TransportDocumentData.BalanceRecord.Select(item => new BalanceRecord(item)).ToList();
                }
                else if (((IE547LTHeaderManifestItem)tr).TransportDocumentData.BalanceRecord == null)
                    balanceRecord = new List<BalanceRecord>();
                return balanceRecord;
            }
        }


    }
}
