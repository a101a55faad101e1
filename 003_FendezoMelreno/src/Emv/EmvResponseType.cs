namespace Fendezo.Melreno.Emv
{
  /// <summary>
  /// None is the default value, meaning no result has been set yet.
  /// NotSent and OK are the names some callers use for None and Ok; they are the same values.
  /// </summary>
  public enum EmvResponseType
  {
    None,
    Error,
    Ok,
    Exception,
    NotSent = None,
    OK = Ok
  }
}
