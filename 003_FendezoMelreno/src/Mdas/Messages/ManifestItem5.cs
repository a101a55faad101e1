/*
 * Wraps one manifest item of the 547 message and reads its number by casting to
 * IE547LTHeaderManifestItem. Its transport document data is exposed through a
 * TransportDocumentData5 that is built once, on first access, with status "547".
 */
using Fendezo.Melreno.Mdas.IE347LT;
using Fendezo.Melreno.Mdas.IE547LT;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Mdas.Messages
{
    public class ManifestItem5
    {
        private object manif;
        private TransportDocumentData5 transportDocumentData;

        public ManifestItem5(object man)
        {
            this.manif = man;
        }

        public decimal ManifestItemNumber
        {
            get
            {
                return ((IE547LTHeaderManifestItem)manif).manifestItemNumber;
            }
        }
        /// <summary>
        /// XmlIgnore keeps this lazily built wrapper out of XmlSerializer output.
        /// </summary>
        [XmlIgnore]
        public TransportDocumentData5 TransportDocumentDatas
        {
            get
            {
                if (transportDocumentData == null)
                    transportDocumentData = new TransportDocumentData5(manif, "547");
                return transportDocumentData;
            }
        }


    }
}
