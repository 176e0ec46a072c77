/*
 * Tests the workspace Service against local WorkSpaceServer instances. The script's OnStart hooks
 * Service's route, message, point-visiting and server callbacks into a locked Events list, sets a
 * 200 ms poll interval and then runs a per-test body in place of BODY. Each test starts a server
 * and registers a new user id through Register. It waits on server or script state with WaitFor
 * and ends with End, which unregisters the static Service before stopping the host. The tests
 * cover registering, sending messages, queued route and server changes, GPS fixes, unregistering,
 * declined messages coming again and reporting failures.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Gms.Location;
using Android.Support.V4.Content;
using DriversWorkSpace;
using LorriLio.ClientModel3.ZALTANO;
using LorriLio.Example;
using LorriLio.ILInterpreter.Solution;
using Xunit;
using ZALTANO.Monitoring.DriversWorkSpace;

namespace LorriLio.Tests
{
    public class ZaltanoTests
    {
        // The solution records the service's events (taking each message except the first route
        // removal), polls every 200 ms and runs BODY in OnStart.
        private const string Code = @"
using System;
using System.Collections.Generic;
using LorriLio.ClientModel3;
using LorriLio.ClientModel3.ZALTANO;
using ZALTANO.Monitoring.DriversWorkSpace;

namespace T
{
    public class App : Application
    {
        public static List<string> Events = new List<string>();
        private static int removes;

        public override void OnStart()
        {
            Service.OnUpdateRoute = route => Add(""route "" + route.Name);
            Service.OnRemoveRoute = () => Add(""remove"") && ++removes == 2;
            Service.OnUpdateMessage = (message, clear) => Add(""message "" + message.Text + "" "" + clear);
            Service.OnUpdatePointVisiting = point => Add(""visit "" + point);
            Service.OnUpdateServer = (host, port) => Add(""server "" + port);
            Service.UpdateInterval = 200;
            BODY
        }

        private static bool Add(string e)
        {
            lock (Events) Events.Add(e);
            return true;
        }
    }
}";

        [Fact]
        public void ScriptRegistersAndSendsMessagesAndTheNextStartRegistersAgain()
        {
            using (var server = Server())
            {
                var user = Guid.NewGuid();
                var message = Guid.NewGuid();
                // The script's calls are made on the main thread, whose synchronization context
                // is busy with them.
                var host = Start(Register(user, server.Port) + $@"Service.SendMessage(new Guid(""{message}""));
Service.SendMessageEx(new ClientCustomMessage {{ Text = ""Late"" }});");
                try
                {
                    // The indexer gives the server's state for this user id. It is read at once
                    // because OnStart's calls finished before Start returned.
                    var ws = server[user];
                    Assert.Equal(1, ws.Registrations);
                    Assert.Equal(("Ann", "127.0.0.1", server.Port), (ws.Settings.Description, ws.Settings.Server, ws.Settings.Port));
                    Assert.Equal(new[] { message }, ws.Messages);
                    Assert.Equal("Late", ws.CustomMessages.Single().Text);
                    // The user id is saved in the service's preferences, and the next start uses
                    // it to register without a Register call.
                    Assert.Equal(user.ToString(), Prefs(host).GetString("__UserId", null));

                    // The next start registers again from the saved settings.
                    host.Stop();
                    host = Start("");
                    // Re-registering happens in the background, so the test waits for the count to
                    // reach 2 under the workspace's lock.
                    WaitFor(() => { lock (ws) return ws.Registrations == 2; });
                }
                finally
                {
                    End(host);
                }
            }
        }

        [Fact]
        public void QueuedRouteAndServerSettingsReachTheScriptAndAreConfirmed()
        {
            using (var first = Server())
            using (var second = Server())
            {
                var user = Guid.NewGuid();
                // Messages queued before the device registers are handed out on its polls. Queue
                // returns the message so its Id can be checked later.
                var route = first[user].Queue(new UpdateRoute { Route = new Route { Id = Guid.NewGuid(), Name = "North" } });
                var settings = first[user].Queue(new UpdateSettings { Settings = new Settings { Description = "Ann", Server = "127.0.0.1", Port = second.Port } });
                var host = Start(Register(user, first.Port));
                try
                {
                    // The script accepts the new server: the device registers there, and the
                    // settings message is confirmed to the server it now reports to.
                    WaitFor(() => { lock (second[user]) return second[user].Confirmed.Contains(settings.Id); });
                    // The route reaches the script's route hook. The settings reach its server
                    // hook, which reports the new port.
                    Assert.Equal(new[] { "route North", "server " + second.Port }, Events());
                    // The route was confirmed to the first server, which sent it.
                    Assert.Equal(new[] { route.Id }, first[user].Confirmed);
                    Assert.Equal(1, second[user].Registrations);
                    // The new port is saved in preferences under __Port.
                    Assert.Equal(second.Port, Prefs(host).GetInt("__Port", 0));

                    // The re-registration inside a poll leaves one polling chain: 8 polls take at
                    // least 7 intervals of 200 ms.
                    var ws = second[user];
                    int polls;
                    lock (ws)
                        polls = ws.Polls;
                    var started = DateTime.UtcNow;
                    WaitFor(() => { lock (ws) return ws.Polls >= polls + 8; });
                    // Eight polls 200 ms apart span at least 7 × 200 = 1400 ms, and 1300 leaves
                    // slack. Two polling chains would reach 8 polls in about 4 intervals, or 800
                    // ms.
                    Assert.True(DateTime.UtcNow - started > TimeSpan.FromMilliseconds(1300));
                }
                finally
                {
                    End(host);
                }
            }
        }

        [Fact]
        public void GpsAsksForThePermissionThenFixesAreStoredSentAndRemoved()
        {
            using (var server = Server())
            {
                var user = Guid.NewGuid();
                // Both location permissions are denied, so StartGPS asks for them instead of
                // tracking. The stub list is shared, so it is changed under its lock.
                lock (ContextCompat.DeniedPermissions)
                {
                    ContextCompat.DeniedPermissions.Add(Android.Manifest.Permission.AccessFineLocation);
                    ContextCompat.DeniedPermissions.Add(Android.Manifest.Permission.AccessCoarseLocation);
                }
                var host = Start(Register(user, server.Port) + "Service.StartGPS(0, TimeSpan.FromSeconds(1));");
                try
                {
                    // The screen asked for the permissions; tracking starts with the next StartGPS.
                    Assert.Empty(ContextCompat.DeniedPermissions);
                    // A fix injected before tracking starts is not stored.
                    Inject(54.9);
                    Assert.Equal(0L, Locations());
                    Service.StopGPS();
                    Service.StartGPS(0, TimeSpan.FromSeconds(1));

                    var ws = server[user];
                    var injected = new List<double>();
                    WaitFor(() =>
                    {
                        // Each check injects a new latitude: 55, 55.001, 55.002 and so on. Every
                        // fix is distinct and can be matched on the server.
                        injected.Add(55 + injected.Count / 1000.0);
                        Inject(injected.Last());
                        lock (ws) return ws.MonitoringData.Count >= 3;
                    });
                    // Sent fixes are deleted from the local table, so the count falls to zero once
                    // all of them are sent.
                    WaitFor(() => Locations() == 0);
                    List<double> sent;
                    lock (ws)
                        sent = ws.MonitoringData.Select(d => (double)d.Element("Latitude")).ToList();
                    // No fix is sent twice, every sent fix was injected, and the last one reaches
                    // the server.
                    Assert.Equal(sent.Count, sent.Distinct().Count());
                    Assert.Subset(new HashSet<double>(injected), new HashSet<double>(sent));
                    Assert.Contains(injected.Last(), sent);
                    var first = ws.MonitoringData[0];
                    // These fields come from Inject's fixed values, written with a dot as the
                    // decimal separator.
                    Assert.Equal(("37.5", "150", "12.5", "4"), ((string)first.Element("Longitude"), (string)first.Element("Altitude"), (string)first.Element("Speed"), (string)first.Element("CountOfSatellites")));
                }
                finally
                {
                    End(host);
                }
            }
        }

        [Fact]
        public void UnregisterClearsTheSettingsAndDropsTheLocations()
        {
            using (var server = Server())
            {
                // UnregisterAsync's callback records its result in Events through the script's
                // Add.
                var host = Start(Register(Guid.NewGuid(), server.Port) + @"Service.UnregisterAsync(null, (s, e) => Add(""unregistered "" + e.Result.Result));");
                try
                {
                    WaitFor(() => Events().Contains("unregistered True"));
                    // Unregistering clears all saved settings, drops the locations table and
                    // disables the background service.
                    Assert.Empty(Prefs(host).All);
                    Assert.Empty(DatabaseTests.Column("SELECT name FROM sqlite_master WHERE name = '__ZaltanoLocationsTable'"));
                    Assert.False(Service.BackgroundService.Enabled);
                }
                finally
                {
                    // Only the host is stopped, since the service has already unregistered.
                    host.Stop();
                }
            }
        }

        [Fact]
        public void MessagesTheScriptDeclinesComeAgainAndOthersAreConfirmed()
        {
            using (var server = Server())
            {
                var user = Guid.NewGuid();
                var point = Guid.NewGuid();
                var ws = server[user];
                // Four messages are queued, in this order, before the device registers.
                var remove = ws.Queue(new RemoveRoute());
                var visit = ws.Queue(new UpdatePointVisiting { RoutePointId = point });
                var list = ws.Queue(new UpdateMessagesList { Message = new Message { Id = Guid.NewGuid(), Text = "Hello" }, UpdateType = UpdateType.Clear });
                var software = ws.Queue(new UpdateSoftware());
                var host = Start(Register(user, server.Port));
                try
                {
                    WaitFor(() => { lock (ws) return ws.Queued.Count == 0; });
                    // The first removal is declined, because the script's hook returns false until
                    // its second call. The server sends the removal again after the others and
                    // only then gets it confirmed. The software update has no script hook, yet it
                    // is still confirmed.
                    Assert.Equal(new[] { "remove", "visit " + point, "message Hello True", "remove" }, Events());
                    Assert.Equal(new[] { visit.Id, list.Id, software.Id, remove.Id }, ws.Confirmed);
                }
                finally
                {
                    End(host);
                }
            }
        }

        [Fact]
        public async Task FailedResponsesReachTheCallbackAndTheLogAndPollingGoesOn()
        {
            using (var server = Server())
            {
                var user = Guid.NewGuid();
                var host = Start(Register(user, server.Port));
                try
                {
                    var ws = server[user];
                    // With a zero count, the server treats the workspace as unregistered, so the
                    // next request fails.
                    lock (ws)
                        ws.Registrations = 0;
                    var answer = new TaskCompletionSource<Service.ZaltanoArgs>();
                    Service.SendMessageAsync(Guid.NewGuid(), null, (s, e) => answer.SetResult(e.Result));
                    // WhenAny returns the answer task only if the callback ran within 30 seconds.
                    Assert.Same(answer.Task, await Task.WhenAny(answer.Task, Task.Delay(30000)));
                    var result = await answer.Task;
                    Assert.False(result.Result);
                    Assert.Equal("Workspace " + user + " is not registered", result.Error.Message);
                    // The same error also reaches the log file, which is polled until it shows up.
                    WaitFor(() => File.Exists(LorriLio.Application.Log.LogManager.Logger.LogFile) && File.ReadAllText(LorriLio.Application.Log.LogManager.Logger.LogFile).Contains("ZALTANO process message from server failed: System.Exception: Workspace " + user));

                    // Restoring the registration lets polling deliver a new route, which shows the
                    // failure didn't stop the polling.
                    lock (ws)
                        ws.Registrations = 1;
                    ws.Queue(new UpdateRoute { Route = new Route { Name = "South" } });
                    WaitFor(() => Events().Contains("route South"));
                }
                finally
                {
                    End(host);
                }
            }
        }

        private static string Register(Guid user, int port)
        {
            // Builds the script statement, with the Guid embedded as a string literal.
            return $@"Service.Register(new Guid(""{user}""), ""Ann"", ""127.0.0.1"", {port});";
        }

        private static Host Start(string body)
        {
            return Solutions.Start(Code.Replace("BODY", body));
        }

        private static WorkSpaceServer Server()
        {
            var server = new WorkSpaceServer(ChatTests.FreePort());
            server.Start();
            return server;
        }

        private static void End(Host host)
        {
            Service.Unregister();
            // Service is static and outlives the host, so it is unregistered before the host
            // stops.
            host.Stop();
        }

        private static ISharedPreferences Prefs(Host host)
        {
            // The service keeps its settings in this private preferences file.
            return host.Activity.GetSharedPreferences("ZALTANO.SETTINGS", FileCreationMode.Private);
        }

        private static void Inject(double latitude)
        {
            // Only the latitude varies. Longitude, altitude and speed are fixed and checked on the
            // server.
            LocationServices.InjectLocation(new Android.Locations.Location("gps") { Latitude = latitude, Longitude = 37.5, Altitude = 150, Speed = 12.5f, Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() });
        }

        private static long Locations()
        {
            // COUNT(*) comes back as a long, hence the cast.
            return (long)DatabaseTests.Column("SELECT COUNT(*) FROM __ZaltanoLocationsTable")[0];
        }

        private static List<string> Events()
        {
            // Copied under the lock the script's Add takes, so the test gets a stable snapshot.
            var events = (List<string>)SolutionContext.Application.GetType().GetField("Events").GetValue(null);
            lock (events)
                return events.ToList();
        }

        private static void WaitFor(Func<bool> done)
        {
            // Polls every 20 ms for up to 30 seconds and throws TimeoutException after that, which
            // fails the test.
            var end = DateTime.UtcNow.AddSeconds(30);
            while (!done())
            {
                if (DateTime.UtcNow > end)
                    throw new TimeoutException();
                Thread.Sleep(20);
            }
        }
    }
}
