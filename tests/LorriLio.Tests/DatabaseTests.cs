/*
 * Runs scripted shop solutions against a new SQLite database and checks what lands in it. The
 * checks cover entity saves and recordsets, transactions and the change log, table creation and
 * removal, version migrations, file copy and replace, added SQL functions, parameter binding and
 * server-side entities. Start deletes the database file first, while StartAgain only compiles a
 * script App around the given body, so a test that restarts without losing data calls StartAgain.
 * Result reads the script's static text back, and Column collects the first column of a query on
 * the current context.
 */
using System;
using System.IO;
using System.Linq;
using CustomSync.Objects;
using LorriLio.Application.Entites;
using LorriLio.Common.DbEngine;
using LorriLio.Common.Entites;
using LorriLio.DbEngine;
using LorriLio.Droid.DbEngine;
using LorriLio.Example;
using LorriLio.ILInterpreter.Solution;
using Xunit;
using AppDb = LorriLio.Application.DbEngine.DbContext;

namespace LorriLio.Tests
{
    public class DatabaseTests
    {
        /// <summary>
        /// The {0} placeholder is filled with the solution version through string.Format, so a
        /// restart with another version goes through the migration path.
        /// </summary>
        internal const string Metadata = @"<Configuration Name=""Shop"" Version=""{0}"">
  <Entity Name=""Catalog.Owner""><Field Name=""Name"" Type=""String"" /></Entity>
  <Entity Name=""Catalog.Goods""><Field Name=""Name"" Type=""String"" /><Field Name=""Qty"" Type=""Int32"" /><Field Name=""Owner"" Type=""Catalog.Owner"" /></Entity>
</Configuration>";

        /// <summary>
        /// Id and the Owner reference are TEXT columns, so references are stored in the database as
        /// strings.
        /// </summary>
        internal const string Sql = @"CREATE TABLE Catalog_Owner (Id TEXT PRIMARY KEY, Name TEXT);
CREATE TABLE Catalog_Goods (Id TEXT PRIMARY KEY, Name TEXT, Qty INTEGER, Owner TEXT);";

        /// <summary>
        /// Script-side entity classes matching the metadata; each instance gets a new Guid Id when
        /// it is constructed.
        /// </summary>
        internal const string Entities = @"using System;
using LorriLio.ClientModel3;
using DbRef = LorriLio.DbEngine.DbRef;
namespace Catalog
{
    using LorriLio.DbEngine;
    public class Owner : DbEntity { public Guid Id = Guid.NewGuid(); public string Name; }
    public class Goods : DbEntity { public Guid Id = Guid.NewGuid(); public string Name; public int Qty; public DbRef Owner; }
}
";

        /// <summary>
        /// Starts the shop solution on a new database; its Application runs body in OnStart.
        /// </summary>
        internal static Host Start(string body, string members = "", string version = "1.0.0.0")
        {
            // Removing database.db first makes each Start begin with no database, so the database
            // is created from the model again.
            File.Delete(Path.Combine(new DatabaseHelper().GetDatabaseDirectory(), "database.db"));
            return StartAgain(body, members, version);
        }

        internal static Host StartAgain(string body, string members = "", string version = "1.0.0.0")
        {
            // The body runs inside OnStart after db is created. The members text is pasted into
            // the App class, which lets a test override methods such as OnApplyMigrations.
            var code = Entities + "namespace Shop { public class App : Application { public static string Result = \"\"; " + members
                + " public override void OnStart() { var db = new Database(); " + body + " } } }";
            return Solutions.Start(code, ("Metadata.xml", string.Format(Metadata, version)), ("Database.sql", Sql));
        }

        /// <summary>
        /// Reflection reads the static Result field of the running application's class, which the
        /// script bodies append to.
        /// </summary>
        internal static string Result => (string)SolutionContext.Application.GetType().GetField("Result").GetValue(null);

        internal static object[] Column(string query)
        {
            // The using block disposes the recordset once all rows are read; only column 0 of each
            // row is kept.
            using (var rs = AppDb.Current.Database.Select(query))
            {
                var values = new System.Collections.Generic.List<object>();
                while (rs.Read())
                    values.Add(rs.GetValue(0));
                return values.ToArray();
            }
        }

        [Fact]
        public void ScriptSavesEntitiesAndReadsThemBackThroughRecordset()
        {
            // The query keeps both goods with Qty 2, ordered by Name. The first Read therefore
            // lands on Milk, which has the owner reference, and leaves Tea, which has none.
            Start(@"var owner = new Catalog.Owner { Name = ""Ann"" };
owner.Save();
new Catalog.Goods { Name = ""Milk"", Qty = 2, Owner = new DbRef(""Catalog_Owner"", owner.Id) }.Save();
new Catalog.Goods { Name = ""Tea"", Qty = 2 }.Save();
var ctx = LorriLio.Application.DbEngine.DbContext.Current;
var rs = new DbRecordset(ctx.CreateDbRecordset(ctx.Database.Select(""SELECT Id, Name, Owner, NULL AS Note FROM Catalog_Goods WHERE Qty = @qty ORDER BY Name"", 2)));
rs.Read();
var r = (LorriLio.Common.DbEngine.IDbRef)rs.GetValue(""Owner"");
Result += r.TableName + "" "" + (r.Id == owner.Id) + "" "" + r.GetObject().GetValue(""Name"") + "" "" + (rs.GetValue(""Note"") == null) + "" "" + rs.HasProperty(""Missing"") + "" "" + rs.GetRef(0).TableName;
var all = rs.Unload();
Result += "" "" + all.Count();
while (all.Read()) Result += "" "" + all.GetValue(""Name"");
all.First();
all.Read();
Result += "" "" + all.GetValue(""Name"");");
            // Trace: the Owner reference names Catalog_Owner, matches the owner Id and resolves to
            // the owner's name. The NULL Note reads as null, Missing is no property, and GetRef(0)
            // turns the Id column into a Catalog_Goods reference. Unload after one Read holds only
            // the remaining row: Count is 1 and it yields Tea. First rewinds it, so the next Read
            // yields Tea again.
            Assert.Equal("Catalog_Owner True Ann True False Catalog_Goods 1 Tea Tea", Result);
        }

        [Fact]
        public void TransactionsDeletesAndTheLogReachTheDatabase()
        {
            // Save(true) leaves the row to the next Commit or Rollback. The plain Save and the
            // Delete are both taken by the last Commit.
            Start(@"new Catalog.Owner { Name = ""Kept"" }.Save(true);
db.Commit();
new Catalog.Owner { Name = ""Dropped"" }.Save(true);
db.Rollback();
var gone = new Catalog.Owner { Name = ""Gone"" };
gone.Save();
db.Delete(new DbRef(""Catalog_Owner"", gone.Id));
db.Commit();");
            // Only the committed owner remains: the rolled-back one never lands and the deleted
            // one is gone.
            Assert.Equal(new object[] { "Kept" }, Column("SELECT Name FROM Catalog_Owner"));
            // Three log rows appear in order: the kept save, the later owner's save and its
            // delete. The rolled-back save writes no row.
            Assert.Equal(new object[] { false, false, true }, Column("SELECT IsDeleted FROM __Log ORDER BY Id"));
            new LorriLio.ClientModel3.Database().ClearLog();
            Assert.Empty(Column("SELECT * FROM __Log"));
            // After ClearCache the owner table reads empty as well.
            LorriLio.ClientModel3.Application.ClearCache();
            Assert.Empty(Column("SELECT * FROM Catalog_Owner"));
        }

        [Fact]
        public void ScriptCreatesTruncatesAndDropsUserTables()
        {
            // The INSERT runs before TruncateTable, so the empty result below shows that
            // truncation removed a row.
            Start(@"db.CreateTable(""Notes"", new[] { ""Text TEXT"", ""Qty INTEGER"" });
db.CreateTable(""Temp"", new[] { ""X TEXT"" });
LorriLio.Application.DbEngine.DbContext.Current.Database.ExecuteNonQuery(""INSERT INTO Notes (Text) VALUES (@t)"", ""a"");
db.TruncateTable(""Notes"");
db.DropTable(""Temp"");");
            // sqlite_master lists only Notes: Temp was dropped, while Notes survived truncation.
            Assert.Equal(new object[] { "Notes" }, Column("SELECT name FROM sqlite_master WHERE name IN ('Notes', 'Temp')"));
            Assert.Empty(Column("SELECT * FROM Notes"));
        }

        [Fact]
        public void StartCreatesTheDatabaseAndAppliesMigrationsWhenTheVersionChanges()
        {
            // Each migration creates a table named after the new major version and reports success
            // only while that major is below 3.
            const string migrations = @"public override bool OnApplyMigrations(Database database, Version oldVersion, Version newVersion)
{ database.CreateTable(""M"" + newVersion.Major, new[] { ""X TEXT"" }); return newVersion.Major < 3; }";
            Start("Result = db.Exists + \" \" + db.Version;", migrations).Stop();
            Assert.Equal("True 1.0.0.0", Result);
            StartAgain("", migrations, "2.0.0.0").Stop();
            StartAgain("", migrations, "3.0.0.0").Stop();
            Assert.Equal(new object[] { "M2", "M3" }, Column("SELECT name FROM sqlite_master WHERE name LIKE 'M%' ORDER BY name"));
            Assert.Equal(new Version(2, 0, 0, 0), new LorriLio.ClientModel3.Database().Version);
        }

        [Fact]
        public void ContextCreatesCopiesAndReplacesItsFile()
        {
            var archive = Path.GetTempFileName();
            // The archive holds only the model files, with empty code; InitDatabase reads it
            // below.
            Host.Pack(Solutions.Folder("", ("Metadata.xml", string.Format(Metadata, "1.0.0.0")), ("Database.sql", Sql)), archive);
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            var context = new LorriLio.DbEngine.DbContext(new DatabaseHelper(), path);
            // InitDatabase does not create the file; Exists turns true only after CreateFromModel.
            context.InitDatabase(archive);
            Assert.False(context.Exists());
            context.CreateFromModel();
            Assert.True(context.Exists());
            Assert.Equal(path, LorriLio.DbEngine.Database.GetDbPath());
            var id = context.CreateDbRef("Catalog_Owner", Guid.NewGuid());
            context.Database.ExecuteNonQuery("INSERT INTO Catalog_Owner (Id, Name) VALUES (@id, @name)", id, "Ann");
            // The stream copy taken before the DELETE is the snapshot that ReplaceDatabase
            // restores.
            var copy = ((MemoryStream)context.GetDatabaseStream()).ToArray();
            context.Database.ExecuteNonQuery("DELETE FROM Catalog_Owner");
            context.ReplaceDatabase(copy);
            using (var rs = context.Database.Select("SELECT Id, Name FROM Catalog_Owner"))
            {
                Assert.True(rs.Read());
                // The Id column was written from a reference and reads back as that reference's
                // ToString text.
                Assert.Equal(id.ToString(), rs["Id"]);
                Assert.Equal("Ann", rs["Name"]);
            }
        }

        [Fact]
        public void SqlFunctionsWorkInQueries()
        {
            Start("");
            // CONTAINS matches each space-separated word case-insensitively and in any order. 'ab'
            // and 'cd' both occur in 'xxCDyyAB', giving 1, while 'xxCD' has no 'ab', giving 0.
            using (var rs = AppDb.Current.Database.Select("SELECT TOLOWER('AbC'), TOUPPER('AbC'), CONTAINS('xxCDyyAB', 'ab cd'), CONTAINS('xxCD', 'ab cd'), "
                + "FORMATNUMBER(12, '{0:000}'), FORMATNUMBER('n/a', '{0:000}'), FORMATDATE('2020-05-01', '{0:yyyy.MM.dd}')"))
            {
                rs.Read();
                // The CONTAINS results come back as long values. FORMATNUMBER pads 12 to 012 and
                // passes non-numeric text through unchanged, and FORMATDATE parses the text date
                // before formatting it.
                Assert.Equal(new object[] { "abc", "ABC", 1L, 0L, "012", "n/a", "2020.05.01" }, Enumerable.Range(0, 7).Select(rs.GetValue).ToArray());
            }
        }

        [Fact]
        public void ArgumentsBindByPositionToTheDistinctNamesAndReferencesAsText()
        {
            Start("");
            var db = AppDb.Current.Database;
            var owner = new DbRef("Catalog_Owner", Guid.NewGuid());
            db.ExecuteNonQuery("INSERT INTO Catalog_Owner (Id, Name) VALUES (@id, @name)", owner, "Ann");
            // Arguments bind by position to the distinct names in order of first use: @b takes 1,
            // @a takes 2 and @id takes the reference. So @b || @a || @b gives 121.
            using (var rs = db.Select("SELECT @b || @a || @b, Name FROM Catalog_Owner WHERE Id = @id", "1", "2", owner))
            {
                Assert.True(rs.Read());
                Assert.Equal("121", rs.GetValue(0));
                Assert.Equal("Ann", rs.GetValue(1));
            }
        }

        [Fact]
        public void ServerEntityIsSavedWithReferencesAndWithoutLog()
        {
            Start("");
            // The entity type comes from the compiled metadata and tells DbServerEntity that Owner
            // is a Catalog_Owner reference.
            var type = (IEntityType)EntityFactory.FindType("Catalog.Goods");
            var owner = Guid.NewGuid();
            var id = Guid.NewGuid();
            var sync = new SyncEntity { Tablename = "Catalog_Goods" };
            sync.Fields["Name"] = "Milk";
            sync.Fields["Qty"] = 3;
            // A bare Guid is given for the reference field; GetValue below shows it wrapped as a
            // Catalog_Owner reference.
            sync.Fields["Owner"] = owner;
            var entity = new DbServerEntity(sync, type);
            // Id is set as text, yet EntityId comes back as the parsed Guid.
            entity.SetValue("Id", id.ToString());
            Assert.Equal(id, entity.EntityId);
            Assert.Equal("@ref[Catalog_Owner]:" + owner, entity.GetValue("Owner").ToString());
            entity.Save();
            // Id is stored as a Catalog_Goods reference string and Owner as a Catalog_Owner one,
            // both in the @ref[Table]:guid text form.
            Assert.Equal(new object[] { "@ref[Catalog_Goods]:" + id + " Milk 3 @ref[Catalog_Owner]:" + owner },
                Column("SELECT Id || ' ' || Name || ' ' || Qty || ' ' || Owner FROM Catalog_Goods"));
            // Saving a server entity writes no change-log row, unlike the script saves in the
            // tests above.
            Assert.Empty(Column("SELECT * FROM __Log"));
        }
    }
}
