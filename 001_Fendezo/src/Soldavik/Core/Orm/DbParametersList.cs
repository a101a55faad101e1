/*
 * List of DbParameter for passing query parameters to Database methods. FillFrom appends every
 * parameter from a MySqlParameterCollection without clearing existing entries, then returns the
 * same list so calls can be chained.
 */
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data.Common;

namespace Fendezo.Soldavik.Core.Orm
{
    public class DbParametersList : List<DbParameter>
    {
        public DbParametersList()
            : base()
        {
        }

        public DbParametersList FillFrom(MySqlParameterCollection mySqlParameters)
        {
            foreach (MySqlParameter item in mySqlParameters)
            {
                this.Add(item);
            }

            return this;
        }

    }
}
