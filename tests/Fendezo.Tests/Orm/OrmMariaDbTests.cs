/*
 * Each test gets a fresh instance whose constructor drops and recreates orm_item, and Dispose
 * disconnects. Rows are written through OrmItem.Save and read back either by identity through
 * DataEngine (Find) or as lists through OrmEntity loaded with an Expression. Other tests drive the
 * database directly: a settings-file round trip, a rolled-back transaction, a table structure
 * comparison, a class-to-table check and an asynchronous query.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Linq;
using Fendezo.Framework.Core.Orm;
using Fendezo.Framework.Core.Orm.MySql;
using Fendezo.Framework.Core.Orm.TableDispatcher;
using Fendezo.Soldavik.Core.Login;
using Fendezo.Soldavik.Core.Orm;
using Xunit;

namespace Fendezo.Tests.Orm
{
    /// <summary>
    /// The ORM's jobs against the MariaDB server of OrmTestEnvironment, through the framework's
    /// own classes: DatabaseMysql, the MySQL dialect, ObjectHandler, OrmEntityRowCore, DataEngine.
    /// </summary>
    public class OrmMariaDbTests : IDisposable
    {
        /// <summary>
        /// The columns match OrmItem's fields in name, type and length, which
        /// ChecksARecordClassAgainstItsTable starts from.
        /// </summary>
        private const string ItemTable = "CREATE TABLE orm_item (Id INT AUTO_INCREMENT PRIMARY KEY, Code VARCHAR(20) NOT NULL, " +
                                         "Name VARCHAR(60) NULL, Amount DECIMAL(12,2) NOT NULL DEFAULT 0, Created DATETIME NULL, Active TINYINT(1) NOT NULL DEFAULT 0)";

        private readonly OrmTestEnvironment environment = new OrmTestEnvironment();

        public OrmMariaDbTests()
        {
            environment.Database.Execute("DROP TABLE IF EXISTS orm_item");
            environment.Database.Execute(ItemTable);
        }

        public void Dispose()
        {
            environment.Database.Disconnect();
        }

        private OrmItem NewItem(string code, decimal amount, bool active = true)
        {
            // Created has no fractional seconds, so a DATETIME column returns it unchanged.
            return new OrmItem(environment) { Code = code, Name = "Item " + code, Amount = amount, Created = new DateTime(2024, 5, 17, 10, 30, 0), Active = active };
        }

        private OrmItem Find(int id)
        {
            // Returns null when no row has the id, which the delete test relies on.
            return (OrmItem)new DataEngine<OrmItem>(environment).GetItemByIdentity(id, DocumentEngineMode.EDIT);
        }

        [Fact]
        public void ConnectsWithTheConnectionDataOfItsSettingsFile()
        {
            // A unique temp name keeps concurrent runs apart, and the finally block deletes the
            // file even when an assertion throws.
            string file = Path.Combine(Path.GetTempPath(), "orm-settings-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                using (var writer = new StreamWriter(file))
                {
                    // The settings travel through an XML file and ConnectionParameters.Load before
                    // connecting, so both serialization directions are covered.
                    new XmlSerializer(typeof(ConnectionParameters)).Serialize(writer, OrmTestEnvironment.Settings());
                }

                var connectionData = new MySqlConnectionData(ConnectionParameters.Load(file));
                using (Database database = environment.DatabaseFactory(connectionData))
                {
                    database.Connect();

                    Assert.True(database.IsConnectionOpen);
                    Assert.True(database.GetServerVersionNumber() >= new Version(10, 0, 0));
                    Assert.Equal(connectionData.Database, database.Query("SELECT DATABASE()")[0][0]);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void CreatesAnEntityAndReadsItBack()
        {
            OrmItem item = NewItem("A-1", 12.34m);
            item.Save();

            // Save fills the auto-increment Id and clears IsNew.
            Assert.False(item.IsNew);
            Assert.True(item.Id > 0);

            OrmItem read = Find(item.Id);
            Assert.Equal("A-1", read.Code);
            Assert.Equal("Item A-1", read.Name);
            Assert.Equal(12.34m, read.Amount);
            Assert.Equal(new DateTime(2024, 5, 17, 10, 30, 0), read.Created);
            Assert.True(read.Active);
            Assert.False(read.IsNew);
        }

        [Fact]
        public void UpdatesAndDeletesAnEntity()
        {
            OrmItem item = NewItem("U-1", 1m);
            item.Save();
            OrmItem other = NewItem("U-2", 2m);
            other.Save();

            OrmItem read = Find(item.Id);
            read.Name = null;
            read.Amount = 99.5m;
            read.Active = false;
            // OrmItem's auto-properties do not flag a change themselves, so IsChanged is set by
            // hand before Save.
            read.IsChanged = true;
            read.Save();

            OrmItem again = Find(item.Id);
            Assert.Null(again.Name);
            Assert.Equal(99.5m, again.Amount);
            Assert.False(again.Active);
            // The other row keeps its amount, which shows the update is limited to the saved key.
            Assert.Equal(2m, Find(other.Id).Amount);

            again.Delete();

            Assert.Null(Find(item.Id));
            Assert.NotNull(Find(other.Id));
        }

        [Fact]
        public void QueriesTakeValuesAsParameters()
        {
            // A quote, a double quote and a backslash would break a statement built as text. The
            // exact match below shows the value travels as a parameter.
            NewItem("O'Brien \"x\" \\", 1m).Save();
            NewItem("B", 2m, false).Save();
            NewItem("C", 3m).Save();

            var list = new OrmEntity<OrmItem>(environment);
            list.Load(new Expression().Eq("Code", "O'Brien \"x\" \\"));
            Assert.Equal(1m, list.Single().Amount);

            // Z has no row and B is inactive, so only C remains.
            list.Load(new Expression().In("Code", new[] { "B", "C", "Z" }).And().Eq("Active", true).Order("Amount", false));
            Assert.Equal(new[] { "C" }, list.Select(row => row.Code));

            // Order with false sorts descending: amounts 3, 2, 1, skipping one and taking two,
            // give 2 and 1.
            list.Load(new Expression().Ge("Amount", 1m).Order("Amount", false).Limit(2).Offset(1));
            Assert.Equal(new[] { 2m, 1m }, list.Select(row => row.Amount));

            // Every saved row has a Name, so comparing with null must return nothing.
            list.Load(new Expression().Eq("Name", null));
            Assert.Empty(list);
        }

        [Fact]
        public void RollbackDiscardsWhatTheTransactionWrote()
        {
            Database database = environment.Database;
            // Save runs inside the transaction Begin opens on the same Database. Rollback
            // therefore removes its row, and Load(null), which loads every row, finds none.
            database.Begin();
            NewItem("T-1", 1m).Save();
            database.Rollback();

            var list = new OrmEntity<OrmItem>(environment);
            list.Load(null);
            Assert.Empty(list);
        }

        /// <summary>
        /// Maps orm_item without any key field.
        /// </summary>
        [Record(Table = "orm_item")]
        public class OrmItemWithoutKey : OrmEntityRowCore
        {
            [Field]
            public string Code { get; set; }

            [Field]
            public decimal Amount { get; set; }
        }

        [Fact]
        public void ARecordWithoutKeyIsNeverUpdatedByAWholeTableStatement()
        {
            NewItem("K-1", 1m).Save();
            NewItem("K-2", 2m).Save();
            var rows = new OrmEntity<OrmItemWithoutKey>(environment);
            rows.Load(new Expression().Eq("Code", "K-1"));
            OrmItemWithoutKey row = rows.Single();
            row.Amount = 50m;

            // With no key to restrict the statement, Save and Delete throw instead of touching
            // rows, and both stored amounts stay as they were.
            Assert.Throws<InvalidOperationException>(() => row.Save());
            Assert.Throws<InvalidOperationException>(() => row.Delete());

            rows.Load(null);
            Assert.Equal(new[] { 1m, 2m }, rows.Select(item => item.Amount));
        }

        [Fact]
        public void SavingWithoutARequiredValueFails()
        {
            // A single space counts as missing for the required Code. The exception names the
            // field, and the item stays new.
            OrmItem item = NewItem(" ", 1m);

            var error = Assert.Throws<OrmErrorHandlerException>(() => item.Save());

            Assert.Contains("Code", error.Message);
            Assert.True(item.IsNew);
        }

        [Fact]
        public void ReportsTheStructureDifferenceOfTwoTables()
        {
            Database database = environment.Database;
            database.Execute("DROP TABLE IF EXISTS orm_struct_a");
            database.Execute("DROP TABLE IF EXISTS orm_struct_b");
            // As the asserts trace it, Fields lists orm_struct_b's columns. added, found only in
            // orm_struct_a, is New, and legacy, found only in b, is Delete. code, 40 in b against
            // 20 in a, is the one Modify, with b's side as Original. id and price match, which
            // leaves three differences.
            database.Execute("CREATE TABLE orm_struct_a (id INT PRIMARY KEY, code VARCHAR(20), price DECIMAL(10,2), added DATE)");
            database.Execute("CREATE TABLE orm_struct_b (id INT PRIMARY KEY, code VARCHAR(40), price DECIMAL(10,2), legacy INT)");

            using (var structure = new MySqlTableStructure(environment, "orm_struct_b", "orm_struct_a"))
            {
                structure.Read();

                Assert.Equal(new[] { "id", "code", "price", "legacy" }, structure.Fields.Select(field => field.Name));
                Assert.Equal(DiffType.New, structure.Diff.Single(diff => (diff.Structure ?? diff.Original).Name == "added").Type);
                Assert.Equal(DiffType.Delete, structure.Diff.Single(diff => (diff.Structure ?? diff.Original).Name == "legacy").Type);
                var modified = structure.Diff.Single(diff => diff.Type == DiffType.Modify);
                Assert.Equal("code", modified.Original.Name);
                Assert.Equal("Char(40)", modified.Original.TypeTitle);
                Assert.Equal("Char(20)", modified.Structure.TypeTitle);
                Assert.Equal(3, structure.Diff.Count);
                // Names are compared upper-cased, so the case the server reports does not matter.
                Assert.Contains("PRIMARY", structure.Indexes.Select(index => index.Name.ToUpper()));
            }
        }

        [Fact]
        public void ChecksARecordClassAgainstItsTable()
        {
            var generator = new OrmGenerator(environment.Database, "orm_item");
            Assert.True(generator.CheckTableStructure(new OrmItem(environment)));

            // Dropping Created and shortening Name below OrmItem's MaxLength of 60 make exactly
            // these two fields differ.
            environment.Database.Execute("ALTER TABLE orm_item DROP COLUMN Created, MODIFY Name VARCHAR(30)");

            Assert.False(generator.CheckTableStructure(new OrmItem(environment)));
            Assert.Equal(new[] { "Name", "Created" }, generator.Differences.Select(field => field.Name));
        }

        [Fact]
        public void QueryAsyncReportsEachRowOnce()
        {
            Database database = environment.Database;
            var seen = new List<int>();
            // Collects the first column of each reported batch and ignores isCompleted.
            AsynchronousQueryResult report = (rows, isCompleted) => seen.AddRange(rows.Select(row => Convert.ToInt32(row[0])));
            database.AsynchronousQueryReport += report;
            try
            {
                // The assertion follows directly, so every report must arrive before QueryAsync
                // returns. A row repeated or lost between reports breaks the expected sequence 1
                // to 5.
                database.QueryAsync("SELECT 1 UNION ALL SELECT 2 UNION ALL SELECT 3 UNION ALL SELECT 4 UNION ALL SELECT 5", null, 2);
            }
            finally
            {
                // The handler is removed in finally so it does not outlive the test when the query
                // throws.
                database.AsynchronousQueryReport -= report;
            }
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, seen);
        }
    }
}
