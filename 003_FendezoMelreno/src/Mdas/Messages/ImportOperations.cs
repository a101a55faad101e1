/*
 * Returns the MRN of an import operation from the 323 message. The cast to the typed node happens
 * only when the status is exactly "323" and the node is present; every other case returns null.
 */
using Fendezo.Melreno.Mdas.IE323LT;

namespace Fendezo.Melreno.Mdas.Messages
{
    public class ImportOperations
    {
        private string status;
        private object import;

        public ImportOperations(object import, string status)
        {
            this.status = status;
            this.import = import;
        }

        public string Mrn
        {
            get
            {
                if (status == "323" && import != null)
                    return ((IE323LTHeaderImportOperation)import).mrn;
                return null;

            }
        }

    }
}
