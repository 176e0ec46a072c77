// Stand-in for the push server that PushNotifications talks to: HTTP with Basic authentication
// against its users. GET push/android/project gives the GCM sender id; POST push/register keeps a
// device's token (headers deviceId, os, package, token); POST push/unregister/{deviceId} drops it;
// POST push/sendmessage (<Message><Data/><AdditionalInfo/><Recipients/>...</Message>) sends the
// message to every registered device of the recipients through the GCM stand-in
// (Gcm.Client.GcmClient.Deliver, so the app must run in the same process to receive it).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Gcm.Client;

namespace PushServer
{
    public class NotificationServer : StandIn.BasicAuthHttpServer
    {
        private readonly string senderId;
        private readonly List<Registration> registrations = new List<Registration>();

        public NotificationServer(int port, string senderId, IDictionary<string, string> users)
            : base(port, users)
        {
            this.senderId = senderId;
            this.Url = string.Format("http://127.0.0.1:{0}", port);
        }

        public string Url { get; }

        /// <summary>
        /// The devices registered now.
        /// </summary>
        public IList<Registration> Registrations
        {
            get
            {
                lock (this.registrations)
                    return this.registrations.ToList();
            }
        }


        protected override void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            try
            {
                var user = this.Authenticate(request);
                if (user == null)
                {
                    context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"push\"");
                    Reply(context, 401, "Wrong user name or password");
                    return;
                }
                // The client joins the server address and the query with a doubled slash.
                var path = request.Url.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).SkipWhile(s => s != "push").ToArray();
                var call = request.HttpMethod + " " + string.Join("/", path.Take(3));
                if (call == "GET push/android/project")
                    Reply(context, 200, this.senderId);
                else if (call == "POST push/register")
                    this.Register(context, user);
                else if (call.StartsWith("POST push/unregister/"))
                {
                    lock (this.registrations)
                        this.registrations.RemoveAll(r => r.User == user && r.DeviceId == path[2]);
                    Reply(context, 200, "");
                }
                else if (call == "POST push/sendmessage")
                    this.Send(context);
                else
                    Reply(context, 404, "Not found");
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("PushServer: " + e);
                try
                {
                    Reply(context, 500, e.Message);
                }
                catch (Exception)
                {
                }
            }
        }


        private void Register(HttpListenerContext context, string user)
        {
            var headers = context.Request.Headers;
            var registration = new Registration(user, headers["deviceId"], headers["os"], headers["package"], headers["token"]);
            if (string.IsNullOrEmpty(registration.DeviceId) || string.IsNullOrEmpty(registration.Token))
            {
                Reply(context, 400, "deviceId and token are required");
                return;
            }
            lock (this.registrations)
            {
                this.registrations.RemoveAll(r => r.DeviceId == registration.DeviceId);
                this.registrations.Add(registration);
            }
            Reply(context, 200, "");
        }

        /// <summary>
        /// Sends the message to the recipients' devices; the answer is how many got it.
        /// </summary>
        private void Send(HttpListenerContext context)
        {
            XElement message;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                message = XElement.Parse(reader.ReadToEnd());
            var recipients = new HashSet<string>(message.Elements("Recipients").Select(e => e.Value));
            var data = new Dictionary<string, string>
            {
                { "message", (string)message.Element("Data") },
                { "additionalInfo", (string)message.Element("AdditionalInfo") }
            };
            var delivered = this.Registrations.Where(r => recipients.Contains(r.User)).Count(r => GcmClient.Deliver(r.Token, data));
            Reply(context, 200, delivered.ToString());
        }

        private static void Reply(HttpListenerContext context, int status, string body)
        {
            var bytes = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/plain; charset=UTF-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        public class Registration
        {
            public Registration(string user, string deviceId, string os, string package, string token)
            {
                this.User = user;
                this.DeviceId = deviceId;
                this.Os = os;
                this.Package = package;
                this.Token = token;
            }

            public string User { get; }

            public string DeviceId { get; }

            public string Os { get; }

            public string Package { get; }

            public string Token { get; }
        }
    }
}
