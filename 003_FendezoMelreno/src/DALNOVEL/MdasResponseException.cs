/*
 * Exception whose message is the error text taken from an MDASResponse.
 */
using Fendezo.MDAS;

namespace DALNOVEL
{
    public class MdasResponseException : System.Exception
    {
        public MdasResponseException(MDASResponse response): base( response.GetErrorMessage())
        {
        }
    }
}
