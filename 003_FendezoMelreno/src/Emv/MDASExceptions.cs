/*
 * Defines two exception types for the service layer. One reports endpoint failures, carrying
 * either the service's result record or a wrapped client-side exception. The other carries a
 * failed EmvResponse and takes its message from it.
 */
using System;
using Fendezo.Melreno.Emv.Service;

namespace Fendezo.Melreno.Emv
{

    [Serializable]
    public class EmvEndpointException : Framework.Core.FendezoException
    {
        /// <summary>
        /// Set only by the result constructor; null when an exception is wrapped.
        /// </summary>
        private ResultType result;

        public EmvEndpointException(string currentOperation, ResultType result) : base($"EM-Vartai system error - {currentOperation}")
        {
            this.result = result;
        }

        public EmvEndpointException(string currentOperation, Exception ex) : base($"EM-Vartai client exception - {currentOperation}", ex)
        {
        }

    }


    [Serializable]
    public class EmvResponseException : Framework.Core.FendezoException
    {
        /// <summary>
        /// The response that failed; its rejection text (or, without one, its type) is the message.
        /// </summary>
        public EmvResponseException(EmvResponse response) : base(GetResponseText(response))
        {
            Response = response;
        }

        public EmvResponse Response { get;  }

        private static string GetResponseText(EmvResponse response)
        {
            // Uses the rejection's title when the response message is a non-blank Rejection.
            // Otherwise it falls back to generic text with the response type, which is empty when
            // the response is null.
            var text = (response?.ResponseMessage as Mdas.Rejection.Rejection)?.ToTitle();
            return string.IsNullOrWhiteSpace(text) ? $"EM-Vartai response {response?.Type}" : text;
        }
    }
}
