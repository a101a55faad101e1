using System.Collections.Concurrent;

namespace Fendezo.Melreno.Customs.Messages
{
  /// <summary>
  /// One CustomsMessageProperty per message number, made on first use and shared afterwards.
  /// A rejection (_ERR) is an error message; every other number is an incoming message. No
  /// status texts are known for any number, so the texts stay empty.
  /// </summary>
  public static class CustomsMessagePropertiesCache
  {
    private static readonly ConcurrentDictionary<CustomsMessageNumber, CustomsMessageProperty> cache =
      new ConcurrentDictionary<CustomsMessageNumber, CustomsMessageProperty>();

    public static CustomsMessageProperty Get(CustomsMessageNumber number)
    {
      return cache.GetOrAdd(number, key => new CustomsMessageProperty
      {
        Kind = key == CustomsMessageNumber._ERR ? CustomsMessageKind.Error : CustomsMessageKind.Inbox
      });
    }
  }
}
