/*
 * Pins the exact command text and parameter list that the MySQL, VFP and SQLite syntax classes
 * write for the OrmItem table. It also checks three behaviours outside SQL writing: in-memory
 * filtering of an OrmEntity, reading the statement counter after a reset, and the error from
 * restoring a dump file that is not there. Each dialect test pairs a fresh command with a fresh
 * TableView from ItemView and calls one static Prepare method, so parameters of one statement
 * never mix with another's. Expected strings are compared whole, so any change in quoting, spacing
 * or parameter naming fails them.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Fendezo.Framework.Core.Connector;
using Fendezo.Framework.Core.Orm.Sqlite;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Orm.MySqlServer;
using Fendezo.Soldavik.Core.Orm.Vfp;
using MySql.Data.MySqlClient;
using Xunit;

namespace Fendezo.Tests.Orm
{
    /// <summary>
    /// The SQL each dialect writes for a record's TableView and an Expression (no server needed).
    /// </summary>
    public class OrmDialectRulesTests
    {
        /// <summary>
        /// Static, so every test and every ItemView call share one environment; the in-memory rows
        /// of the filtering test are built on it too.
        /// </summary>
        private static readonly OrmTestEnvironment environment = new OrmTestEnvironment();

        private static TableView ItemView()
        {
            // The view wraps the table that DefaultTableFactory maps for OrmItem: key Id, then
            // Code, Name, Amount, Created and Active, the column order that every expected
            // statement below repeats.
            return new TableView(new DefaultTableFactory().GetTable(environment, typeof(OrmItem)));
        }

        [Fact]
        public void MySqlWritesEveryValueAsAParameter()
        {
            var insert = new MySqlCommand();
            MySqlSyntax.PrepareInsert(insert, ItemView());
            // Insert leaves the key out and numbers the five value parameters from @1 in column
            // order.
            Assert.Equal("INSERT INTO `orm_item` (`Code`, `Name`, `Amount`, `Created`, `Active`) VALUES (@1, @2, @3, @4, @5)", insert.CommandText);

            var update = new MySqlCommand();
            MySqlSyntax.PrepareUpdate(update, ItemView());
            // Update gives the key the first number, @1, so the SET columns shift to @2 through
            // @6; the WHERE starts with 1=1 and adds one AND per key column.
            Assert.Equal("UPDATE `orm_item` SET `Code` = @2, `Name` = @3, `Amount` = @4, `Created` = @5, `Active` = @6 WHERE 1=1 AND `Id` = @1", update.CommandText);

            var delete = new MySqlCommand();
            MySqlSyntax.PrepareDelete(delete, ItemView());
            Assert.Equal("DELETE FROM `orm_item` WHERE 1=1 AND `Id` = @1", delete.CommandText);

            var select = new MySqlCommand();
            // Traced through the expected text: Sub and End bracket the OR pair, Eq with null
            // becomes IS NULL and takes no parameter, In with two values takes two, Likec wraps
            // the column in UPPER(TRIM()) and upper-cases the value, Order with false gives DESC,
            // and Limit and Offset are written as literal numbers. Parameters are named @w1, @w2
            // and so on in the order they appear, skipping the null comparison.
            var query = new Expression().Sub().Eq("Code", "x' OR '1'='1").Or().Eq("Name", null).End().And().In("Id", new[] { 1, 2 })
                .And().Likec("Name", "ab%").Order("Amount", false).Limit(10).Offset(20);
            MySqlSyntax.PrepareSelect(select, ItemView(), query);
            Assert.Equal("SELECT `Id`, `Code`, `Name`, `Amount`, `Created`, `Active` FROM `orm_item` WHERE (`Code` = @w1 OR `Name` IS NULL) AND " +
                         "`Id` IN (@w2, @w3) AND UPPER(TRIM(`Name`)) LIKE @w4 ORDER BY `Amount` DESC LIMIT 10 OFFSET 20", select.CommandText);
            // The quoted text is carried only as the value of @w1 and never appears in
            // CommandText; ab% comes back as AB%, with its % kept as a pattern character.
            Assert.Equal(new object[] { "x' OR '1'='1", 1, 2, "AB%" }, select.Parameters.Cast<MySqlParameter>().Select(p => p.Value));
        }

        [Fact]
        public void MySqlEmptyListsMatchNothingOrEverything()
        {
            // An empty IN list writes FALSE and an empty NOT IN list writes TRUE, with no
            // parameter for either, so the clause holds no empty brackets.
            string where = new MySqlQueryVisitor(new Expression().In("Id", new int[0]).Or().NotIn("Id", new int[0])).VisitWhereClause(out var parameters);

            Assert.Equal("FALSE OR TRUE", where);
            Assert.Empty(parameters);
        }

        [Fact]
        public void VfpBindsAnonymousParametersInTextOrder()
        {
            // The VFP provider's OleDbCommand is not implemented under Mono; the syntax works on any
            // provider's command.
            var raw = new MySqlCommand();
            // Traced: the bare ? becomes parameter ?1, numbered among the anonymous marks; '?x'
            // sits inside quotes and is left alone; ?name and @code are each rewritten to a bare ?
            // but keep their names. The parameter list therefore follows text order, which is how
            // OleDb binds positional ? marks.
            VfpSyntax.ParseRawSql("SELECT * FROM t WHERE a = ? AND b = '?x' AND c = ?name AND d = @code", raw);
            Assert.Equal("SELECT * FROM t WHERE a = ? AND b = '?x' AND c = ? AND d = ?", raw.CommandText);
            Assert.Equal(new[] { "?1", "?name", "@code" }, raw.Parameters.Cast<MySqlParameter>().Select(p => p.ParameterName));

            var update = new MySqlCommand();
            VfpSyntax.PrepareUpdate(update, ItemView());
            // VFP writes bare column names, sets every column including the key, and keys the row
            // with one WHERE Id = ?; the parameter for that last mark is named ?key.
            Assert.Equal("UPDATE orm_item SET Id = ?, Code = ?, Name = ?, Amount = ?, Created = ?, Active = ? WHERE Id = ?", update.CommandText);
            Assert.Equal("?key", update.Parameters.Cast<MySqlParameter>().Last().ParameterName);

            var select = new MySqlCommand();
            // Limit 5 with Offset 5 becomes TOP 10: no OFFSET is written and TOP asks for limit
            // plus offset rows, 5 + 5. Eq with null is written ISNULL(Name), True is .T., and
            // Order with true gives ASC.
            VfpSyntax.PrepareSelect(select, ItemView(), new Expression().Eq("Name", null).And().True().Order("Code", true).Limit(5).Offset(5));
            Assert.Equal("SELECT TOP 10 Id, Code, Name, Amount, Created, Active FROM orm_item WHERE ISNULL(Name) AND .T. ORDER BY Code ASC", select.CommandText);
        }

        [Fact]
        public void SqliteKeysTheRowByRowid()
        {
            var select = new SQLiteCommand();
            // SQLite adds the table's rowid as recordno after the mapped columns; Gt writes an
            // anonymous ? whose single parameter holds 5, and Limit 3 is written as a literal.
            SqliteSyntax.PrepareSelect(select, ItemView(), new Expression().Gt("Amount", 5).Order("Code", true).Limit(3));
            Assert.Equal("SELECT Id, Code, Name, Amount, Created, Active, orm_item.rowid as recordno FROM orm_item WHERE Amount > ? ORDER BY Code ASC LIMIT 3", select.CommandText);
            Assert.Equal(5, select.Parameters.Cast<SQLiteParameter>().Single().Value);

            var insert = new SQLiteCommand();
            SqliteSyntax.PrepareInsert(insert, ItemView());
            // The insert ends with a semicolon, and its parameter list holds one more entry, @id,
            // after the five numbered values.
            Assert.Equal("INSERT INTO orm_item (Code, Name, Amount, Created, Active) VALUES (@1, @2, @3, @4, @5);", insert.CommandText);
            Assert.Equal("@id", insert.Parameters.Cast<SQLiteParameter>().Last().ParameterName);
        }

        [Fact]
        public void InMemoryQueriesBindAndTighterThanOr()
        {
            // Three rows that tell the two groupings below apart: A is inactive, B is active with
            // Amount 5, C is inactive with Amount 9.
            var rows = new OrmEntity<OrmItem>(environment)
            {
                new OrmItem(environment) { Id = 1, Code = "A", Amount = 1m, Active = false },
                new OrmItem(environment) { Id = 2, Code = "B", Amount = 5m, Active = true },
                new OrmItem(environment) { Id = 3, Code = "C", Amount = 9m, Active = false }
            };

            // Without brackets AND binds first: Code = A OR (Amount > 4 AND Active). A passes on
            // its code, B on 5 > 4 with Active set, and C fails because it is inactive.
            var filter = new OrmDataFilter(new Expression().Eq("Code", "A").Or().Gt("Amount", 4m).And().Eq("Active", true));
            Assert.Equal(new[] { "A", "B" }, rows.GetFilteredData(filter).Cast<OrmItem>().Select(row => row.Code));

            // Sub and End group the OR first: (Code = A OR Amount > 4) AND not Active. A and C
            // pass; B is active and drops out.
            filter = new OrmDataFilter(new Expression().Sub().Eq("Code", "A").Or().Gt("Amount", 4m).End().And().Eq("Active", false));
            Assert.Equal(new[] { "A", "C" }, rows.GetFilteredData(filter).Cast<OrmItem>().Select(row => row.Code));
        }

        [Fact]
        public void StatementCounterCanBeReadWhileDisabled()
        {
            // Nothing turns counting on first; after the reset, Items can still be read and is
            // empty.
            Database.ResetStatementCounter();
            Assert.Empty(Database.StatementCounter.Items);
        }

        [Fact]
        public void RestoringAMissingDumpFails()
        {
            var utils = new MySqlUtils(Path.GetTempPath(), null, 33306);
            // The dump path does not exist, so the restore throws a plain Exception, which
            // Assert.Throws matches by exact type, carrying the message below.
            var error = Assert.Throws<Exception>(() => utils.RestoreFromDump("fendezo_test", Path.Combine(Path.GetTempPath(), "missing-dump.sql")));
            Assert.Equal("Input file not found.", error.Message);
        }
    }
}
