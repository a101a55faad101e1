namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// The request kinds a Dialect handles: the values DbRequest.Type holds.
    /// </summary>
    public static class DbRequestType
    {
        public const int Insert = DbRequest.InsertType;
        public const int Update = DbRequest.UpdateType;
        public const int Delete = DbRequest.DeleteType;
        public const int Select = DbRequest.SelectType;
        public const int Execute = DbRequest.ExecuteType;
        public const int Query = DbRequest.QueryType;
    }
}
