/*
 * Declares the MySQL subclass of OrmGenerator, whose three constructors only pass their arguments
 * to the base.
 */
using Fendezo.Soldavik;
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Framework.Core.Orm.Mysql
{
    public class MySqlOrmGenerator : OrmGenerator
    {
        public MySqlOrmGenerator(string _tablename) : base(_tablename)
        {
        }

        public MySqlOrmGenerator()
        {
        }

        public MySqlOrmGenerator(string connection, string tableName) : base(connection, tableName)
        {
        }

    }
}
