namespace Fendezo.Soldavik.Core.Query
{
  /// <summary>
  /// Queryno grupių kolekcija
  /// </summary>
  public class QueryGroupResultCollection : System.Collections.ObjectModel.Collection<Fendezo.Soldavik.Core.Query.QueryGroupResult>
  {
  }
}
