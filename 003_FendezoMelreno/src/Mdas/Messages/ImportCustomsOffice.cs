/*
 * Reads the reference number of an import customs office from the I13 or I15 message. The cast is
 * chosen from the status code, which is stored exactly as passed in.
 */
using Fendezo.Melreno.Mdas.IEI13LT;
using Fendezo.Melreno.Mdas.IEI15LT;

namespace Fendezo.Melreno.Mdas.Messages
{
    public class ImportCustomsOffice
    {
        private string status;
        private object imp;

        public ImportCustomsOffice(object imp, string status)
        {
            this.status = status;
            this.imp = imp;
        }

        public string ReferenceNumber
        {
            get
            {
                if (imp == null)
                    return "";
                // The status is not trimmed, so it must arrive as "I15" or "I13". Any other value,
                // or a null office, returns an empty string.
                switch (status)
                {
                    case "I15":
                        return ((IEI15LTHeaderImportCustomsOffice)imp).referenceNumber;
                    case "I13":
                        return ((IEI13LTHeaderImportCustomsOffice)imp).referenceNumber;
                }
                return "";

            }
        }


    }
}
