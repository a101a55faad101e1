/*
 * Each test gets a fresh instance, so the constructor rebuilds bulk_item with three rows, A, B and
 * C. NewChanger runs a query over the table, keeps the rows with the picked codes, and hands them
 * to OrmBulkDataChanger with the engine and a field factory. The tests handle ShowDataChangeForm
 * to read what the form would show and to set values, marks or Cancel. They then call Run and read
 * the table back ordered by Code.
 */
using System;
using System.Data;
using System.Linq;
using Fendezo.Framework.Core.Orm;
using Fendezo.Soldavik.Core.Common;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Query;
using Xunit;

namespace Fendezo.Tests.Orm
{
    /// <summary>
    /// OrmBulkDataChanger against the MariaDB server of OrmTestEnvironment: the picked rows of a
    /// query over an ORM table are read back as records, shown with the values they share, and
    /// the fields marked for change are written to each of them.
    /// </summary>
    public class BulkDataChangerTests : IDisposable
    {
        private readonly OrmTestEnvironment environment = new OrmTestEnvironment();

        public BulkDataChangerTests()
        {
            // NewChanger's query engine is built on this environment, so its QueryManager is set
            // first.
            environment.QueryManager = new QueryManagerCore(environment);
            environment.Database.Execute("DROP TABLE IF EXISTS bulk_item");
            // Code is UNIQUE, which the change that makes the second test throw relies on.
            environment.Database.Execute("CREATE TABLE bulk_item (Id INT AUTO_INCREMENT PRIMARY KEY, Code VARCHAR(20) NOT NULL UNIQUE, " +
                                         "Amount DECIMAL(12,2) NOT NULL DEFAULT 0, Active TINYINT(1) NOT NULL DEFAULT 0, Note VARCHAR(40) NULL)");
            environment.Database.Execute("INSERT INTO bulk_item (Code, Amount, Active, Note) VALUES ('A', 10, 1, 'x'), ('B', 20, 1, 'y'), ('C', 30, 0, 'z')");
        }

        public void Dispose()
        {
            environment.Database.Disconnect();
        }

        [Record(Table = "bulk_item")]
        public class BulkItem : OrmEntityRowCore
        {
            [Field(Key = true, Identity = true, AutoIncrement = true)]
            public int Id { get; set; }

            [Field(MaxLength = 20, IsRequired = true)]
            public string Code { get; set; }

            [Field(DecimalDigits = 2)]
            public decimal Amount { get; set; }

            [Field]
            public bool Active { get; set; }

            [Field(MaxLength = 40)]
            public string Note { get; set; }
        }

        private class BulkItemQuery : OrmQueryTemplateCore
        {
            public BulkItemQuery() : base(typeof(BulkItem))
            {
                QueryId = "bulk_item";
                // ID is the template field mapped to the Id column.
                KeyField = "ID";
                FromExpression = "bulk_item b<<BG>>";
                Fields.Add(new TemplateField("ID", "b<<BG>>.Id", QueryFieldType.Integer));
                Fields.Add(new TemplateField("CODE", "b<<BG>>.Code", QueryFieldType.String));
                DefaultColumns.Add(new ColumnItem(null, Fields["CODE"]));
            }
        }

        private class BulkItemChange : BulkDataChangerData
        {
            protected override void DefineFields()
            {
                // The keys are BulkItem property names, and Field looks fields up by them.
                AddField("Code");
                AddField("Amount");
                AddField("Active");
                AddField("Note");
            }
        }

        private OrmBulkDataChanger NewChanger(params string[] pickedCodes)
        {
            QueryEngineCore engine = new QueryEngineCore(environment, new BulkItemQuery());
            engine.Initialize("test");
            // Runs the whole query and keeps only rows whose CODE is picked, standing in for a
            // user's selection. Picked codes with no matching row are simply absent.
            DataRow[] rows = engine.Execute().Cast<DataRow>().Where(row => pickedCodes.Contains((string)row["CODE"])).ToArray();
            // The rows are captured once; the changer gets them, and a new BulkItemChange, through
            // these delegates.
            return new OrmBulkDataChanger(() => rows, engine, () => new BulkItemChange());
        }

        private BulkItem[] Stored()
        {
            var list = new OrmEntity<BulkItem>(environment);
            list.Load(new Expression().Order("Code", true));
            return list.ToArray();
        }

        private static BulkDataChangerDataRow Field(BulkDataChangerData data, string key)
        {
            // Single throws when the key is missing or appears twice.
            return data.Fields.Single(field => field.Key == key);
        }

        [Fact]
        public void WritesTheMarkedFieldsToEveryPickedRecord()
        {
            OrmBulkDataChanger changer = NewChanger("A", "B");
            object sharedActive = null, differingAmount = null;
            changer.ShowDataChangeForm += (data, args) =>
            {
                // These are read before any edit. A and B are both active, so the shared value
                // true is shown. Their amounts, 10 and 20, differ, so 0 is shown.
                sharedActive = Field(data, "Active").Value;
                differingAmount = Field(data, "Amount").Value;
                Field(data, "Amount").Value = 99m;
                Field(data, "Amount").IsMarkedForChange = true;
                // This field is not marked, so its value is not written and the notes stay x, y
                // and z.
                Field(data, "Note").Value = "not marked";
            };

            changer.Run();

            Assert.Equal(true, sharedActive);
            Assert.Equal(0m, differingAmount);
            BulkItem[] stored = Stored();
            // Stored is ordered by Code: A and B get 99, and unpicked C keeps 30.
            Assert.Equal(new[] { 99m, 99m, 30m }, stored.Select(item => item.Amount));
            Assert.Equal(new[] { "x", "y", "z" }, stored.Select(item => item.Note));
        }

        [Fact]
        public void ACancelledChangeOrARecordThatFailsLeavesEveryRecordUnchanged()
        {
            OrmBulkDataChanger cancelled = NewChanger("A", "B");
            cancelled.ShowDataChangeForm += (data, args) =>
            {
                Field(data, "Amount").Value = 5m;
                Field(data, "Amount").IsMarkedForChange = true;
                args.Cancel = true;
            };
            cancelled.Run();
            Assert.Equal(new[] { 10m, 20m, 30m }, Stored().Select(item => item.Amount));

            OrmBulkDataChanger changer = NewChanger("A", "B", "C");
            changer.ShowDataChangeForm += (data, args) =>
            {
                // All three rows would get SAME, so the second write collides with the UNIQUE
                // index. The assertion after Run requires the first record's change to be undone
                // as well.
                Field(data, "Code").Value = "SAME";
                Field(data, "Code").IsMarkedForChange = true;
            };

            Assert.ThrowsAny<Exception>(() => changer.Run());

            Assert.Equal(new[] { "A", "B", "C" }, Stored().Select(item => item.Code));
        }
    }
}
