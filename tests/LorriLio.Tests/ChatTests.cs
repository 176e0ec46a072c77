/*
 * These tests run the script chat client against a HubServer on a free loopback port, which
 * accepts the two users listed in Users. The solution joins "team", then connects in OnStart. Its
 * hooks append pipe-joined entries to a static Events list under a lock, since they run on other
 * threads. A second context, bob, built on the same activity sends messages. Events copies the
 * list under that lock, and WaitFor polls it for up to 30 seconds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using ChatHub;
using LorriLio.Application.Solution;
using LorriLio.Common.Application;
using LorriLio.Droid.Application;
using LorriLio.ILInterpreter.Solution;
using Xunit;

namespace LorriLio.Tests
{
    public class ChatTests
    {
        // The solution joins "team" while offline and connects in OnStart; it records the chat hooks.
        private const string Code = @"
using System;
using System.Collections.Generic;
using LorriLio.ClientModel3;

namespace T
{
    public class ChatApp : Application
    {
        public static List<string> Events = new List<string>();

        public override void OnStart()
        {
            Chat.JoinToGroup(""team"");
            Chat.Connect(new Uri(""URL""), ""ann"", ""PASSWORD"");
        }

        public override void OnNewMessageRecieved(Guid id, string group, string sender, string message, string info, DateTime serverDate)
        {
            lock (Events) Events.Add(string.Join(""|"", id, group, sender, message, info, serverDate.Kind));
        }

        public override void OnChatErrorOccured(Exception e) { lock (Events) Events.Add(""error "" + e.Message); }

        public override void OnChatConectionReconnected() { lock (Events) Events.Add(""connected""); }
    }
}";

        /// <summary>
        /// The solution logs in as ann, and the second context as bob; the wrong-password test
        /// swaps ann's password for "wrong".
        /// </summary>
        private static readonly Dictionary<string, string> Users = new Dictionary<string, string> { { "ann", "secret" }, { "bob", "other" } };

        [Fact]
        public async Task MessagesOfAnotherContextReachTheSolution()
        {
            using (var hub = new HubServer(FreePort(), Users))
            {
                hub.Start();
                // The placeholders URL and PASSWORD in the script source are replaced before it is
                // compiled.
                var host = Solutions.Start(Code.Replace("URL", hub.Url).Replace("PASSWORD", "secret"));
                WaitFor(e => e.Contains("connected"));
                var ann = (IApplicationContext3)LorriLio.Application.ApplicationContext.Current;
                var bob = new AndroidApplicationContext(host.Activity, new SolutionManager(SolutionManager.DefaultPath));
                // ApplicationContext.Current is set back to the solution's context right after
                // bob's context is built, so the static points at ann for the rest of the test.
                LorriLio.Application.ApplicationContext.Current = (LorriLio.Application.ApplicationContext)ann;
                try
                {
                    await bob.ChatProvider.Connect(new Uri(hub.Url), "bob", "other");
                    var id = Guid.NewGuid();
                    await bob.ChatProvider.SendMessageToGroup(id, "bob", "hello team", "info 1", "team");
                    await bob.ChatProvider.SendMesssageToAll(Guid.Empty, "bob", "hello all", "info 2");
                    // The test waits until "hello all" appears twice in Events. The earlier group
                    // message must then appear exactly once, with its id, group, sender, info and
                    // a UTC server date.
                    WaitFor(e => e.Count(m => m.Contains("hello all")) == 2);
                    Assert.Equal(new[] { id + "|team|bob|hello team|info 1|Utc" }, Events().Where(m => m.Contains("hello team")));
                    // After a group message has arrived, the last-message date for "team" is
                    // positive. The date across all groups is at least as large.
                    Assert.True(ann.GetLastMessageDateForGroup("team") > 0);
                    Assert.True(ann.GetLastMessageDateForGroup() >= ann.GetLastMessageDateForGroup("team"));

                    // Leaving "team" and joining "news" in one list; the marker to all arrives after
                    // anything sent before it.
                    await ann.ChatProvider.JoinToNewGroupList(new List<string> { "news" });
                    // After switching to the list { "news" }, the "team again" message must not
                    // arrive and the "news" one must. The marker sent to all is awaited twice in
                    // the same way.
                    await bob.ChatProvider.SendMessageToGroup(Guid.NewGuid(), "bob", "team again", "", "team");
                    await bob.ChatProvider.SendMessageToGroup(Guid.NewGuid(), "bob", "news", "", "news");
                    await bob.ChatProvider.SendMesssageToAll(Guid.NewGuid(), "bob", "marker", "");
                    WaitFor(e => e.Count(m => m.Contains("marker")) == 2);
                    Assert.DoesNotContain(Events(), m => m.Contains("team again"));
                    Assert.Contains(Events(), m => m.Contains("|news|bob|news|"));
                    Assert.DoesNotContain(Events(), m => m.StartsWith("error"));
                }
                finally
                {
                    // Both connections and the host are closed in finally, so a failed assertion
                    // leaves no live connection for the next test.
                    await bob.ChatProvider.Disconnect();
                    LorriLio.ClientModel3.Chat.Disconnect();
                    host.Stop();
                }
            }
        }

        [Fact]
        public void WrongPasswordReachesOnChatErrorOccured()
        {
            using (var hub = new HubServer(FreePort(), Users))
            {
                hub.Start();
                var host = Solutions.Start(Code.Replace("URL", hub.Url).Replace("PASSWORD", "wrong"));
                // A wrong password surfaces through OnChatErrorOccured with "401" in its message,
                // and the connected hook never runs.
                WaitFor(e => e.Any(m => m.StartsWith("error")));
                LorriLio.ClientModel3.Chat.Disconnect();
                host.Stop();
                Assert.Contains("401", Events().First(m => m.StartsWith("error")));
                Assert.DoesNotContain("connected", Events());
            }
        }

        /// <summary>
        /// Binding to port 0 lets the system pick a free port; the listener is stopped at once and
        /// only the number is returned.
        /// </summary>
        internal static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static List<string> Events()
        {
            // The hooks add entries from other threads, so the list is copied under its own lock
            // before callers enumerate it.
            var events = (List<string>)SolutionContext.Application.GetType().GetField("Events").GetValue(null);
            lock (events)
                return events.ToList();
        }

        private static void WaitFor(Func<List<string>, bool> condition)
        {
            // If the condition does not hold within 30 seconds, the failure message lists every
            // recorded event.
            Assert.True(SpinWait.SpinUntil(() => condition(Events()), TimeSpan.FromSeconds(30)), string.Join("\n", Events()));
        }
    }
}
