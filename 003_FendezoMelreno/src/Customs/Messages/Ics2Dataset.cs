namespace Fendezo.Melreno.Customs.Messages
{
  /// <summary>
  /// Dataset of an ICS2 filing (_F and _A messages): the complete one or one of the partial ones,
  /// read from the message type name.
  /// </summary>
  public enum Ics2Dataset
  {
    None,
    Complete,
    Partial1,
    Partial2,
    Partial3,
    Partial4,
    Partial5,
    Partial6,
    Partial7,
    Partial8,
    Partial9
  }
}
