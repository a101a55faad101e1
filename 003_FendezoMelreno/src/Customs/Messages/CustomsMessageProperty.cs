namespace Fendezo.Melreno.Customs.Messages
{
  /// <summary>
  /// What is known about one message number: its kind, whether it reports a status, and its
  /// texts. The texts may hold the placeholders {{IveztiIsvezti}}, {{AtvykimasManifest}} and
  /// {{AdditionalText}}, which CustomsMessageInfo fills in.
  /// </summary>
  public class CustomsMessageProperty
  {
    public CustomsMessageKind Kind { get; set; }
    public bool IsStatus { get; set; }
    public string Text { get; set; }
    public string IMDAStext { get; set; }
    public string RejectText { get; set; }
  }
}
