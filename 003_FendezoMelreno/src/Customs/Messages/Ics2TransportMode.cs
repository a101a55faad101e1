namespace Fendezo.Melreno.Customs.Messages
{
  /// <summary>
  /// Mode of transport of an ICS2 filing (_F and _A messages), read from the message type name.
  /// </summary>
  public enum Ics2TransportMode
  {
    None,
    Road,
    Rail,
    Water,
    Air,
    Express,
    Postal
  }
}
