/*
 * Bundles what one service request needs: trader identifiers, a message filter, connection
 * settings and optionally the envelope to send. The constructors create the filter and connection,
 * so neither starts null.
 */
using Fendezo.Melreno.Core.Messages;
using Fendezo.Melreno.Customs;
using Fendezo.Melreno.Customs.Messages;


namespace Fendezo.Melreno.Emv
{
    public class EmvRequest
    {
        string tin;

        public EmvRequest()
        {
            Filter = new Core.Messages.TraderMessagesFilter();
            Connection = new EmvConnection();
        }


        public EmvRequest(EmvMessageEnvelope messageEnvelope):this()
        {
            MessageEnvelope = messageEnvelope;
        }



        public string Tin { get => tin;
            set
            {
                tin = value;

            }
        }

        public string CorrespondentIdentifier { get; set; }

        /// <summary>
        /// Gives VAT only when the filter targets the Idais system; otherwise, including when the
        /// filter is null, it is null.
        /// </summary>
        public string TypeOfIdentifier { get => Filter?.CustomsSystem == CustomsSystemName.Idais ? "VAT" : null; }

        public TraderMessagesFilter Filter { get; set; }

        /// <summary>
        /// Connection for service request
        /// </summary>
        public EmvConnection Connection { get; set; }

        public EmvMessageEnvelope MessageEnvelope { get; set; }
    }
}
