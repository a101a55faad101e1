namespace Fendezo.Melreno.ICS2
{
    /// <summary>
    /// Marks an ICS2 message class; ICS2MessageBase.GetAllMessageTypes finds the message types by it.
    /// </summary>
    public interface IICS2Message
    {
    }
}
