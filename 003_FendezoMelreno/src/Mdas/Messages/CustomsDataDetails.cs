/*
 * Reads the item number and the unload flag of one customs data reference detail of the 347
 * message by casting the stored object to its IE347LT detail type on each read.
 */
using Fendezo.Melreno.Mdas.IE347LT;

namespace Fendezo.Melreno.Mdas.Messages
{
    public class CustomsDataDetails
    {
        /// <summary>
        /// Stored untyped; a value of any other type makes both getters throw InvalidCastException.
        /// </summary>
        private object custData;

        public CustomsDataDetails(object custData, string status)
        {
            this.custData = custData;
        }

        public decimal MrnItemNumber
        {
            get
            {
                return ((IE347LTHeaderArrivalItemCustomsDataReferenceCustomsDataReferenceDetails)custData).mrnItemNumber;
            }
        }
        public bool IskLT
        {
            get
            {
                return ((IE347LTHeaderArrivalItemCustomsDataReferenceCustomsDataReferenceDetails)custData).itemToBeUnloaded;
            }
        }
    }

}
