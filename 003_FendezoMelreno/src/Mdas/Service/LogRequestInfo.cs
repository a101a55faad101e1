using System;

namespace Fendezo.Melreno.Mdas.Service
{
    /// <summary>
    /// Records which gateway function made a request and how it ended.
    /// </summary>
    public class LogRequestInfo
    {
        /// <summary>
        /// Funkcijos kurioje vykdoma uzklausa pavadinimas
        /// InitiateLogin, ConfirmLogin, GetMessage, SendMessage
        /// </summary>
        public enum Function
        {
            InitiateLogin,
            ConfirmLogin,
            GetMessage,
            SendMessage,
            GetMessList,
            UseTicket
        };
        /// <summary>
        /// Užklausos vykdymo rezultato pavadinimai
        /// ERROR, FAIL, OK, EXCEPTION
        /// </summary>
        public enum RequestResult
        {
            ERROR, FAIL, OK, EXCEPTION
        };

        private Function functionFrom;

        /// <summary>
        /// Kurioje funkcijoje vykdoma uzklausa 
        /// InitiateLogin, ConfirmLogin, GetMessage, SendMessage
        /// </summary>
        public Function FunctionFrom
        {
            get
            {
                return functionFrom;
            }
            set
            {
                functionFrom = value;
            }
        }

        private RequestResult functionRequestResult;

        /// <summary>
        /// Užklausos vykdymo rezultatas  
        /// </summary>
        public RequestResult FunctionRequestResult
        {
            get
            {
                return functionRequestResult;
            }
            set
            {
                functionRequestResult = value;
            }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public LogRequestInfo()
        {

        }

        /// <summary>
        /// Maps a result name to the enum, ignoring case; anything unmatched, such as "timeout",
        /// stays EXCEPTION.
        /// </summary>
        public LogRequestInfo(Function function, string reqResult)
        {            
            functionFrom = function;
            functionRequestResult = RequestResult.EXCEPTION;
            // A null reqResult throws NullReferenceException here because ToLower is called on it.
            foreach (RequestResult resErr in (RequestResult[])Enum.GetValues(typeof(RequestResult)))
            {
                // ToLower uses the current culture, so matching could differ under cultures with
                // special casing rules.
                if (resErr.ToString().ToLower() == reqResult.ToLower())
                {
                    functionRequestResult = resErr;
                }
            }
        }
    }
}
