/*
 * Wraps one arrival item of the 347 message, held as a plain object, and reads its transport
 * document type and reference by casting it to IE347LTHeaderArrivalItem. Its customs data
 * references are wrapped as CustomsDataReference objects on first read, cached, and given the same
 * status string.
 */
using Fendezo.Melreno.Mdas.IE347LT;
using System.Collections.Generic;
using System.Linq;

namespace Fendezo.Melreno.Mdas.Messages
{
    public class ArrivalsItem
    {
        private string status;
        private object arrival;
        /// <summary>
        /// Cache for CustomDataReference; it stays null until the getter builds it.
        /// </summary>
        private List<CustomsDataReference> customDataReference;


        public ArrivalsItem(object arrival, string status)
        {
            this.status = status;
            this.arrival = arrival;


        }

        public string TransportDocumentType
        {
            get
            {
                // This is a hard cast, so an arrival of another type throws InvalidCastException,
                // and a null TransportDocument throws NullReferenceException.
                return ((IE347LTHeaderArrivalItem)arrival).TransportDocument.type;
            }
        }
        public string TransportDocumentReference
        {
            get
            {
                return ((IE347LTHeaderArrivalItem)arrival).TransportDocument.reference;
            }
        }
        public List<CustomsDataReference> CustomDataReference
        {
            get
            {
                IE347LTHeaderArrivalItem arr = arrival as IE347LTHeaderArrivalItem;
                // The list is built only when the status is "347" and the item has references;
                // otherwise null is returned and the test runs again on the next read.
                if (customDataReference == null && status == "347" && arr != null && arr.CustomsDataReference != null)
                    customDataReference = arr.CustomsDataReference.Select(item => new CustomsDataReference(item, status)).ToList();
                return customDataReference;
            }
        }
    }
}
