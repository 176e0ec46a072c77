/*
 * Tests synchronising the solution's local database with a local SyncServer. The tests drive it
 * through static helpers compiled into the script's Application. Start swaps the server URL into
 * those helpers and starts the solution through DatabaseTests, and Call invokes them by
 * reflection. SwitchToNewDatabase makes a fresh database from the same model to act as a second
 * device, and AppDb.Init switches back. The tests cover shared rows and deletions, delete filters,
 * changed-only versus full sync, upload only, a wrong password and the server's config version.
 * They also cover translation fallback and sending the whole database gzipped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Android.Support.Design.Widget;
using LorriLio.Application.Solution;
using LorriLio.Droid.DbEngine;
using LorriLio.ILInterpreter.Solution;
using LorriLio.Stubs;
using Xunit;
using AppDb = LorriLio.Application.DbEngine.DbContext;

namespace LorriLio.Tests
{
    public class SyncTests
    {
        /// <summary>
        /// Script helpers whose URL placeholder is replaced with the server's address. Sync waits
        /// up to 30 seconds for the result callback. For a changed-only sync, it also appends each
        /// progress type that reaches the Stop state to Progress.
        /// </summary>
        private const string Members = @"public static string Url = ""URL"", Password = ""secret"", Progress = """";
public static void Add(string name) { new Catalog.Owner { Name = name }.Save(); }
public static DbRecordset Query(string sql, string name)
{ var ctx = LorriLio.Application.DbEngine.DbContext.Current; return new DbRecordset(ctx.CreateDbRecordset(ctx.Database.Select(sql, name))); }
public static void Remove(string name)
{ var rs = Query(""SELECT Id FROM Catalog_Owner WHERE Name = @name"", name); rs.Read(); var db = new Database(); db.Delete(rs.GetRef(0)); db.Commit(); }
public static string Names()
{ var rs = Query(""SELECT Name FROM Catalog_Owner ORDER BY Name"", null); var names = """"; while (rs.Read()) names += rs.GetString(0) + "" ""; return names.Trim(); }
public static bool Sync(bool full)
{
    var ok = false;
    var done = new System.Threading.ManualResetEvent(false);
    ResultEventHandler<bool> handler = (s, e) => { ok = e.Result; done.Set(); };
    if (full) new Database().PerformFullSyncAsync(Url, ""ann"", Password, TimeSpan.FromSeconds(30), handler, null);
    else new Database().PerformSync(Url, ""ann"", Password, TimeSpan.FromSeconds(30), handler, null,
        (s, e) => { if (e.Result.ProgressState == Database.ProgressState.Stop) Progress += e.Result.ProgressType + "" ""; });
    done.WaitOne(30000);
    return ok;
}
public static bool Upload() { var ok = false; new Database().UploadChanges(Url, ""ann"", Password, TimeSpan.FromSeconds(30), (s, e) => ok = e.Result, null); return ok; }
public static string Versions()
{
    var db = new Database();
    Version later = null;
    var done = new System.Threading.ManualResetEvent(false);
    db.GetServerConfigVersionAsync(Url, ""ann"", Password, TimeSpan.FromSeconds(30), (s, e) => { later = e.Result; done.Set(); });
    done.WaitOne(30000);
    return db.GetServerConfigVersion(Url, ""ann"", Password, TimeSpan.FromSeconds(30)) + "" "" + later;
}";

        private static SyncServer Server()
        {
            var server = new SyncServer(FreePort(), new Dictionary<string, string> { ["ann"] = "secret" }, "2.5.0.0", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")));
            server.Start();
            return server;
        }

        private static int FreePort()
        {
            // Binding port 0 lets the OS choose a free port, which is read and then released for
            // the server to take.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static void Start(SyncServer server, string body = "")
        {
            DatabaseTests.Start(body, Members.Replace("URL", server.Url));
        }

        private static object Call(string name, params object[] args)
        {
            return SolutionContext.Application.GetType().GetMethod(name).Invoke(null, args);
        }

        /// <summary>
        /// Another device's database, made from the same solution.
        /// </summary>
        private static void SwitchToNewDatabase()
        {
            // A new database file under a fresh temp name, initialised from the default solution
            // path and built from the model, then made the current context.
            var context = new LorriLio.DbEngine.DbContext(new DatabaseHelper(), Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db"));
            context.InitDatabase(SolutionManager.DefaultPath);
            context.CreateFromModel();
            AppDb.Init(context);
        }

        private static IEnumerable<string> ServerNames(SyncServer server)
        {
            // Deleted rows show as (deleted), and the names are sorted so the server's row order
            // doesn't matter.
            return server.Rows("Catalog_Owner").Select(r => r.IsDeleted ? "(deleted)" : (string)r.Fields["Name"]).OrderBy(n => n);
        }

        [Fact]
        public void TwoDatabasesShareRowsDeletionsAndDeleteFiltersThroughTheServer()
        {
            using (var server = Server())
            {
                // Rows matching this filter are removed from the device by sync, so Old leaves the
                // local list but stays on the server.
                server.DeleteFilters["Catalog_Owner"] = "Name = 'Old'";
                Start(server);
                var a = AppDb.Current;
                Call("Add", "Ann");
                Call("Add", "Bob");
                Call("Add", "Old");
                Assert.Equal(true, Call("Sync", false));
                Assert.Equal("Ann Bob", Call("Names"));
                var db = new LorriLio.ClientModel3.Database();
                Assert.True(db.SuccessSync);
                // Both sync times must fall within the last minute.
                Assert.True(db.LastSuccessSyncLocalTime > DateTime.Now.AddMinutes(-1));
                Assert.True(db.LastSuccessSyncTime > DateTime.Now.AddMinutes(-1));

                // The new database starts empty and gets both rows from the server. Progress shows
                // the download, unpack and save stages in that order.
                SwitchToNewDatabase();
                SolutionContext.Application.GetType().GetField("Progress").SetValue(null, "");
                Assert.Equal(true, Call("Sync", false));
                Assert.Equal("Ann Bob", Call("Names"));
                Assert.Equal("Download Unpack Save ", SolutionContext.Application.GetType().GetField("Progress").GetValue(null));
                // This deletion goes up with the next sync.
                Call("Remove", "Bob");
                Assert.Equal(true, Call("Sync", false));

                // Back on the first database, the sync brings the deletion down. The server keeps
                // the row marked as deleted.
                AppDb.Init(a);
                Assert.Equal(true, Call("Sync", false));
                Assert.Equal("Ann", Call("Names"));
                Assert.Equal(new[] { "(deleted)", "Ann", "Old" }, ServerNames(server));
            }
        }

        [Fact]
        public void ChangedOnlySyncTakesNewRowsAndFullSyncAllOfThem()
        {
            using (var server = Server())
            {
                Start(server);
                Call("Add", "Ann");
                Assert.Equal(true, Call("Sync", false));
                // A changed-only sync doesn't bring back rows the server has already sent, while a
                // full sync takes all of them again.
                AppDb.Current.Database.ExecuteNonQuery("DELETE FROM Catalog_Owner");
                Assert.Equal(true, Call("Sync", false));
                Assert.Equal("", Call("Names"));
                Assert.Equal(true, Call("Sync", true));
                Assert.Equal("Ann", Call("Names"));
            }
        }

        [Fact]
        public void UploadChangesSendsTheLogAndTakesNothing()
        {
            using (var server = Server())
            {
                Start(server);
                Call("Add", "Ann");
                Call("Sync", false);
                // The second database only uploads its new row and takes nothing down, so Ann
                // doesn't appear locally. The change log __Log is empty once the row is sent.
                SwitchToNewDatabase();
                Call("Add", "Cid");
                Assert.Equal(true, Call("Upload"));
                Assert.Equal("Cid", Call("Names"));
                Assert.Equal(new[] { "Ann", "Cid" }, ServerNames(server));
                Assert.Empty(DatabaseTests.Column("SELECT * FROM __Log"));
            }
        }

        [Fact]
        public void WrongPasswordFailsTheSyncWithLastErrorAndKeepsTheLog()
        {
            using (var server = Server())
            {
                Start(server);
                // The password is a static script field, so setting it by reflection changes the
                // next sync.
                SolutionContext.Application.GetType().GetField("Password").SetValue(null, "wrong");
                Call("Add", "Ann");
                Assert.Equal(false, Call("Sync", false));
                var db = new LorriLio.ClientModel3.Database();
                // The server's 401 shows in LastError. The attempt time is set though success
                // isn't, and the unsent change stays in __Log.
                Assert.Contains("401", db.LastError);
                Assert.False(db.SuccessSync);
                Assert.True(db.LastSyncTime > DateTime.Now.AddMinutes(-1));
                Assert.False(db.SyncIsActive);
                Assert.Empty(server.Rows("Catalog_Owner"));
                Assert.Single(DatabaseTests.Column("SELECT * FROM __Log"));
            }
        }

        [Fact]
        public void ServerGivesItsConfigVersion()
        {
            using (var server = Server())
            {
                Start(server);
                // The async and the blocking call both return the server's version.
                Assert.Equal("2.5.0.0 2.5.0.0", Call("Versions"));
            }
        }

        [Fact]
        public void TranslationsComeFromTheDeviceLanguageThenEnglishThenTheKey()
        {
            // With German as the device language, hello comes from the de file, bye falls back to
            // English, and an unknown key comes back unchanged. The toast's text is translated the
            // same way.
            Java.Util.Locale.Default = new Java.Util.Locale("de");
            try
            {
                Solutions.Start(@"public class App : LorriLio.ClientModel3.Application
{
    public static string Result;
    public override void OnStart()
    {
        Result = LorriLio.ClientModel3.Translator.Translate(""hello"") + ""|"" + LorriLio.ClientModel3.Translator.Translate(""bye"") + ""|"" + LorriLio.ClientModel3.Translator.Translate(""none"");
        LorriLio.ClientModel3.Toast.MakeToast(""hello"");
    }
}", ("Translation.de.txt", "hello\tHallo\n"), ("Translation.en.txt", "hello\tHello\nbye\tGoodbye\n"));
                Assert.Equal("Hallo|Goodbye|none", SolutionContext.Application.GetType().GetField("Result").GetValue(null));
                Assert.Equal("Hallo", Snackbar.Shown.Last().Text);
            }
            finally
            {
                Java.Util.Locale.Default = null;
            }
        }

        [Fact]
        public void SendDatabasePutsTheGzippedDatabaseOnTheServer()
        {
            using (var server = Server())
            {
                // The first upload goes to the server. The second targets a free port that nothing
                // listens on, so it returns false.
                DatabaseTests.Start("Result = Application.SendDatabase(\"" + server.Url + "\", \"ann\", \"secret\") + \" \" + Application.SendDatabase(\"http://127.0.0.1:" + FreePort() + "\", \"ann\", \"secret\");");
                Assert.Equal("True False", DatabaseTests.Result);
                var file = Assert.Single(Directory.GetFiles(server.FilesFolder));
                Assert.Matches(@"^\d{14}\.db\.zip$", Path.GetFileName(file));
                using (var zip = new GZipStream(File.OpenRead(file), CompressionMode.Decompress))
                using (var content = new MemoryStream())
                {
                    zip.CopyTo(content);
                    // Despite the .zip name, the file is gzip, and its content equals the current
                    // database stream byte for byte.
                    Assert.Equal(((MemoryStream)AppDb.Current.GetDatabaseStream()).ToArray(), content.ToArray());
                }
            }
        }
    }
}
