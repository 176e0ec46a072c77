/*
 * Tests push messaging end to end against a local NotificationServer. A small Application script,
 * started by Solutions.Start, records every message pushed to it in a static list. The tests check
 * registration, delivery to OnPushMessage in the foreground, a posted notification in the
 * background, unregistration and refused initialization. Each test starts its own server on a free
 * port and stops the host before the server is disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using ClientModel3.MD;
using LorriLio.ILInterpreter.Solution;
using PushServer;
using Xunit;

namespace LorriLio.Tests
{
    public class PushTests
    {
        /// <summary>
        /// The script's hook joins message and additional info with a pipe under a lock on the
        /// list, and Messages() reads that list by reflection.
        /// </summary>
        private const string Code = @"
using System.Collections.Generic;
using LorriLio.ClientModel3;

namespace T
{
    public class PushApp : Application
    {
        public static List<string> Messages = new List<string>();

        public override void OnPushMessage(string message, string additionalInfo)
        {
            lock (Messages) Messages.Add(message + ""|"" + additionalInfo);
        }
    }
}";

        /// <summary>
        /// The only account the server accepts, so the "wrong" password in the second test must be
        /// refused.
        /// </summary>
        private static readonly Dictionary<string, string> Users = new Dictionary<string, string> { { "ann", "secret" } };

        [Fact]
        public void PushedMessageReachesOnPushMessageOrANotification()
        {
            using (var server = new NotificationServer(ChatTests.FreePort(), "4711", Users))
            {
                server.Start();
                // The translations are read from the archive into a file that is kept.
                File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "unzip_en.txt"));
                var host = Solutions.Start(Code, ("Translation.en.txt", "greeting\tHello there\n"));
                Assert.False(PushNotification.IsInitialized);
                // Before InitializePushService succeeds, PushMessage returns false.
                Assert.False(PushNotification.PushMessage("greeting", new[] { "ann" }, "order 7"));

                Assert.True(PushNotification.InitializePushService(server.Url, "ann", "secret"));
                // Registration reaches the server asynchronously, so wait up to 30 seconds for
                // exactly one.
                Assert.True(SpinWait.SpinUntil(() => server.Registrations.Count == 1, TimeSpan.FromSeconds(30)));
                var registration = server.Registrations[0];
                Assert.Equal(Gcm.Client.GcmClient.GetRegistrationId(host.Activity), registration.Token);
                Assert.Equal(new[] { "ann", LorriLio.Application.ApplicationInfoContext.Current.DeviceId, "android", "com.lorrilio.app" },
                    new[] { registration.User, registration.DeviceId, registration.Os, registration.Package });
                Assert.True(PushNotification.IsInitialized);

                // Delivered while the request runs, so the hook has run when it returns.
                Assert.True(PushNotification.PushMessage("greeting", new[] { "ann", "bob" }, "order 7 <cash & card>"));
                // The characters <, & and > in additionalInfo must arrive unchanged.
                Assert.Equal(new[] { "greeting|order 7 <cash & card>" }, Messages());

                // Once backgrounded, a push becomes a posted notification. Posted is cleared under
                // its lock so that Single sees only this push's notification.
                host.Background();
                lock (NotificationManager.Posted)
                    NotificationManager.Posted.Clear();
                Assert.True(PushNotification.PushMessage("greeting", new[] { "ann" }, "order 8"));
                var notification = NotificationManager.Posted.Single().Notification;
                // The title is fixed, the text is the translation of the key "greeting" from the
                // archive, and the additional info travels in the intent extra ADDITIONAL_INFO.
                Assert.Equal(new[] { "LorriLio", "Hello there", "order 8" },
                    new[] { notification.Title, notification.Text, notification.ContentIntent.Intent.GetStringExtra("ADDITIONAL_INFO") });
                // Still one entry, because a backgrounded delivery does not call OnPushMessage.
                Assert.Single(Messages());

                PushNotification.Unregister(server.Url, "ann", "secret");
                Assert.False(PushNotification.IsInitialized);
                // The server-side registration is already gone when Unregister returns.
                Assert.Empty(server.Registrations);
                host.Stop();
            }
        }

        [Fact]
        public void InitializeFailsOverHttpsOnlyOrWithAWrongPassword()
        {
            using (var server = new NotificationServer(ChatTests.FreePort(), "4711", Users))
            {
                server.Start();
                var host = Solutions.Start(Code);
                // An https address, or one without a scheme, is never tried over plain HTTP, and this
                // server speaks only HTTP.
                Assert.False(PushNotification.InitializePushService(server.Url.Replace("http:", "https:"), "ann", "secret"));
                Assert.False(PushNotification.InitializePushService(server.Url.Substring("http://".Length), "ann", "secret"));
                // With the right address but a wrong password, initialization also fails and
                // leaves no registration.
                Assert.False(PushNotification.InitializePushService(server.Url, "ann", "wrong"));
                Assert.False(PushNotification.IsInitialized);
                Assert.Empty(server.Registrations);
                host.Stop();
            }
        }

        private static List<string> Messages()
        {
            // Reads the static field of the script's own type and copies it under the lock the
            // hook uses, so the assertions never race with a concurrent Add.
            var messages = (List<string>)SolutionContext.Application.GetType().GetField("Messages").GetValue(null);
            lock (messages)
                return messages.ToList();
        }
    }
}
