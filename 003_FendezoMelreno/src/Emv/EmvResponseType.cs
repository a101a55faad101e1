namespace Fendezo.Melreno.Emv
{
  /// <summary>
  /// None is the default value, meaning no result has been set yet.
  /// </summary>
  public enum EmvResponseType
  {
    None,
    Error,
    Ok,
    Exception
  }
}
