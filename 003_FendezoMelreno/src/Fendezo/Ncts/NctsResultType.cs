namespace Fendezo.Ncts
{
    /// <summary>
    /// Outcome of a gateway call, read from the RESULT ResCode ("-1", "0", "1", "2").
    /// </summary>
    public enum NctsResultType
    {
        ERROR,
        SUCCESS,
        PENDING,
        MORE
    }
}
