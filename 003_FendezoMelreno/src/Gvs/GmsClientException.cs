/*
 * Declares an exception type derived from FendezoException, constructed with or without a message.
 */
using Fendezo.Framework.Core;

namespace Fendezo.Melreno.Gvs
{
    public class GmsClientException : FendezoException
    {
        public GmsClientException()
        {

        }

        /// <summary>
        /// The message is handed unchanged to the base exception constructor.
        /// </summary>
        public GmsClientException(string message) : base(message) 
        {
            
        }
    }
}
