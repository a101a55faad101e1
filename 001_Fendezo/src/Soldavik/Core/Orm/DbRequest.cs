/*
 * Carries one database request: Type holds one of the constants below, alongside the view, row
 * data, query or raw SQL the request needs.
 */
using System;

namespace Fendezo.Soldavik.Core.Orm
{
    public class DbRequest
    {
        public const int NoopType = 0;
        public const int InsertType = 1;
        public const int UpdateType = 2;
        public const int DeleteType = 3;
        public const int SelectType = 4;
        public const int ExecuteType = 5;
        public const int QueryType = 6;
        public int Type;
        public TableView View;
        public RowSet Data;
        public Expression Query;
        public String Sql;
        public bool GetFieldNames;
    }
}
