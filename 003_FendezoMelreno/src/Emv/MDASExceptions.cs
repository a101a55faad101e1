using System;
using Fendezo.Melreno.Emv.Service;

namespace Fendezo.Melreno.Emv
{

    [Serializable]
    public class EmvEndpointException : Framework.Core.FendezoException
    {
        private ResultType result;

        /// <summary>
        /// Keeps the server result for system errors; the exception-wrapping constructor leaves it
        /// unset.
        /// </summary>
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
        /// No constructor here sets Response, so it stays null unless a derived type sets it.
        /// </summary>
        public EmvResponse Response { get;  }
    }
}
