namespace Fendezo.Melreno.Customs.Messages
{
  /// <summary>
  /// A message that answers a request (an acknowledgement or a rejection).
  /// </summary>
  public interface IResponseMessage : ICustomsMessage
  {
  }
}
