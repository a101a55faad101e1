/*
 * Returns the identity of one border-crossing list item of the 547 message. The cast happens only
 * when the status is exactly "547" and the node is present; otherwise the result is null.
 */
using Fendezo.Melreno.Mdas.IE547LT;

namespace Fendezo.Melreno.Mdas.Messages
{
    public class TrNrList
    {
        private string status;
        private object trNr;

        public TrNrList(object trNr, string status)
        {
            this.status = status;
            this.trNr = trNr;
        }

        public string TranspNr
        {
            get
            {
                if (status == "547" && trNr != null)
                    return ((IE547LTHeaderIdentityCrossingBorderListItem)trNr).identity;
                return null;


            }
        }

    }
}
