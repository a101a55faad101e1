/*
 * Reads the reference number of a presentation office from the I13, I15 or S15 message. The typed
 * cast is picked by the status code, which is stored unchanged.
 */
using Fendezo.Melreno.Mdas.IEI13LT;
using Fendezo.Melreno.Mdas.IEI15LT;
using Fendezo.Melreno.Mdas.IES15LT;

namespace Fendezo.Melreno.Mdas.Messages
{
    public class PresentationOffice
    {
        private string status;
        private object pres;

        public PresentationOffice(object pres, string status)
        {
            this.status = status;
            this.pres = pres;
        }

        public string ReferenceNumber
        {
            get
            {
                if (pres == null)
                    return "";
                // Unlike FirstEntryCustomsOffice and LodgingPerson, this class does not cut the
                // status, so it must already be "I15", "I13" or "S15". Anything else, or a null
                // office, returns an empty string.
                switch (status)
                {
                    case "I15":
                        return ((IEI15LTHeaderPresentationCustomsOffice)pres).referenceNumber;
                    case "I13":
                        return ((IEI13LTHeaderPresentationCustomsOffice)pres).referenceNumber;
                    case "S15":
                        return ((IES15LTHeaderPresentationOffice)pres).referenceNumber;
                }
                return "";

            }
        }


    }
}
