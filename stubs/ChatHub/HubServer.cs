// Stand-in for the chat server: a SignalR 2 hub "MainHub" with the part of the protocol that
// Microsoft.AspNet.SignalR.Client 2.4 uses (negotiate; the serverSentEvents transport: connect,
// reconnect, start, send, abort; hub invocations {"H","M","A","I"} and client calls
// {"C","M":[{"H","M","A"}]}), Basic authentication against its users, and the hub methods
// JoinGroup, LeaveGroup, SendMessageToGroup and SendMessageToAll, which relay a message with the
// server's time to a group's members or to everyone as the client call NewMessagesRecieved.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ChatHub
{
    public class HubServer : StandIn.BasicAuthHttpServer
    {
        private const string HubName = "MainHub";

        private readonly ConcurrentDictionary<string, Connection> connections = new ConcurrentDictionary<string, Connection>();
        private long cursor;

        public HubServer(int port, IDictionary<string, string> users)
            : base(port, users)
        {
            this.Url = string.Format("http://127.0.0.1:{0}/signalr", port);
        }

        /// <summary>
        /// The hub's address, for HubConnection with useDefaultUrl false.
        /// </summary>
        public string Url { get; }

        public override void Dispose()
        {
            base.Dispose();
            foreach (var connection in this.connections.Values)
                connection.Close();
        }


        protected override void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            try
            {
                var user = this.Authenticate(request);
                if (user == null)
                {
                    context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"chat\"");
                    this.Reply(context, 401, "Unauthorized");
                    return;
                }
                var path = request.Url.AbsolutePath;
                var action = path.Substring(path.LastIndexOf('/') + 1);
                if (action == "negotiate")
                {
                    this.Negotiate(context, user, path.Substring(0, path.LastIndexOf('/')));
                    return;
                }
                Connection connection;
                // The token is the plain Guid Negotiate handed out and is matched directly; a real
                // SignalR 2 server issues a protected token carrying the connection id and user
                // name, and unprotects it to check the user.
                if (!this.connections.TryGetValue(request.QueryString["connectionToken"] ?? "", out connection) || connection.User != user)
                {
                    this.Reply(context, 403, "Unrecognized user identity or connection token");
                    return;
                }
                switch (action)
                {
                    case "connect":
                    case "reconnect":
                        // Only serverSentEvents is accepted; a real SignalR 2 server also serves
                        // webSockets, longPolling and foreverFrame.
                        if (request.QueryString["transport"] != "serverSentEvents")
                        {
                            this.Reply(context, 400, "Transport not supported");
                            return;
                        }
                        connection.Open(context.Response, action == "connect" ? this.Frame(new JArray(), initialize: true) : null);
                        return;
                    case "start":
                        this.Reply(context, 200, JsonConvert.SerializeObject(new { Response = "started" }));
                        return;
                    case "send":
                        this.Reply(context, 200, this.Invoke(connection, ReadForm(request)["data"]).ToString(Formatting.None));
                        return;
                    case "abort":
                        this.connections.TryRemove(connection.Token, out var _);
                        connection.Close();
                        this.Reply(context, 200, "");
                        return;
                    default:
                        this.Reply(context, 404, "Unknown action");
                        return;
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("ChatHub: " + e);
                try
                {
                    this.Reply(context, 500, e.Message);
                }
                catch (Exception)
                {
                }
            }
        }


        private void Negotiate(HttpListenerContext context, string user, string url)
        {
            var connection = new Connection(Guid.NewGuid().ToString(), user);
            this.connections[connection.Token] = connection;
            // KeepAliveTimeout null tells the client no keep-alives come, and this stub never
            // sends any; a real SignalR 2 server sends keep-alives by default.
            this.Reply(context, 200, JsonConvert.SerializeObject(new
            {
                Url = url,
                ConnectionToken = connection.Token,
                ConnectionId = connection.Token,
                KeepAliveTimeout = (double?)null,
                DisconnectTimeout = 30.0,
                ConnectionTimeout = 110.0,
                TryWebSockets = false,
                ProtocolVersion = "1.4",
                TransportConnectTimeout = 5.0,
                LongPollDelay = 0.0
            }));
        }

        /// <summary>
        /// Runs a hub method for the connection; the answer is the invocation's result.
        /// </summary>
        private JObject Invoke(Connection connection, string data)
        {
            var invocation = JObject.Parse(data);
            var result = new JObject { ["I"] = invocation["I"] };
            var args = (JArray)invocation["A"] ?? new JArray();
            var method = (string)invocation["M"];
            if (!string.Equals((string)invocation["H"], HubName, StringComparison.OrdinalIgnoreCase))
                result["E"] = string.Format("'{0}' Hub could not be resolved.", invocation["H"]);
            else if (Is(method, "JoinGroup", args, 2))
                connection.Groups[(string)args[0]] = true;
            else if (Is(method, "LeaveGroup", args, 1))
                connection.Groups.TryRemove((string)args[0], out var _);
            else if (Is(method, "SendMessageToGroup", args, 5))
                this.Relay(args, (string)args[4], c => c.Groups.ContainsKey((string)args[4]));
            else if (Is(method, "SendMessageToAll", args, 4))
                this.Relay(args, null, c => true);
            else
                result["E"] = string.Format("'{0}' method could not be resolved with {1} arguments.", method, args.Count);
            return result;
        }

        private static bool Is(string method, string name, JArray args, int count)
        {
            return string.Equals(method, name, StringComparison.OrdinalIgnoreCase) && args.Count == count;
        }

        /// <summary>
        /// Sends the message (id, user name, text, additional info) with the server's time to the
        /// connections chosen.
        /// </summary>
        private void Relay(JArray args, string groupName, Func<Connection, bool> to)
        {
            var now = DateTime.UtcNow;
            var message = new JObject
            {
                ["Id"] = args[0],
                ["GroupName"] = groupName,
                ["UserName"] = args[1],
                ["MessageText"] = args[2],
                ["AdditionalInfo"] = args[3],
                ["ServerDateTime"] = now,
                ["Timestamp"] = (now - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).Ticks / TimeSpan.TicksPerMillisecond
            };
            var call = new JObject { ["H"] = HubName, ["M"] = "NewMessagesRecieved", ["A"] = new JArray { new JArray { message } } };
            var frame = this.Frame(new JArray(call), initialize: false);
            foreach (var connection in this.connections.Values.Where(to))
                connection.Write(frame);
        }

        private string Frame(JArray messages, bool initialize)
        {
            var frame = new JObject { ["C"] = Interlocked.Increment(ref this.cursor).ToString() };
            if (initialize)
                frame["S"] = 1;
            frame["M"] = messages;
            return frame.ToString(Formatting.None);
        }

        private static Dictionary<string, string> ReadForm(HttpListenerRequest request)
        {
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                return reader.ReadToEnd().Split('&').Select(p => p.Split(new[] { '=' }, 2))
                    .ToDictionary(p => Decode(p[0]), p => p.Length > 1 ? Decode(p[1]) : "");
            }
        }

        private static string Decode(string s)
        {
            return Uri.UnescapeDataString(s.Replace('+', ' '));
        }

        private void Reply(HttpListenerContext context, int status, string body)
        {
            var bytes = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = status == 200 ? "application/json; charset=UTF-8" : "text/plain; charset=UTF-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>
        /// A client's connection: its user, its groups and its open event stream. Frames that find
        /// no stream wait for the next (re)connect.
        /// </summary>
        private class Connection
        {
            /// <summary>
            /// Missed frames are kept without limit and replayed on any later connect or reconnect;
            /// a real SignalR 2 server buffers a bounded number of messages per connection and
            /// replays them from the cursor the client sends.
            /// </summary>
            private readonly List<string> pending = new List<string>();
            private HttpListenerResponse stream;

            public Connection(string token, string user)
            {
                this.Token = token;
                this.User = user;
            }

            public string Token { get; }

            public string User { get; }

            public ConcurrentDictionary<string, bool> Groups { get; } = new ConcurrentDictionary<string, bool>();

            public void Open(HttpListenerResponse response, string initialization)
            {
                lock (this)
                {
                    this.Close();
                    response.ContentType = "text/event-stream";
                    response.SendChunked = true;
                    response.AddHeader("Cache-Control", "no-cache");
                    this.stream = response;
                    this.Send("initialized");
                    if (initialization != null)
                        this.Send(initialization);
                    var waiting = this.pending.ToList();
                    this.pending.Clear();
                    waiting.ForEach(this.Write);
                }
            }

            public void Write(string frame)
            {
                lock (this)
                {
                    if (this.stream == null || !this.Send(frame))
                        this.pending.Add(frame);
                }
            }

            public void Close()
            {
                lock (this)
                {
                    try
                    {
                        this.stream?.Close();
                    }
                    catch (Exception)
                    {
                    }
                    this.stream = null;
                }
            }

            private bool Send(string data)
            {
                try
                {
                    var bytes = Encoding.UTF8.GetBytes("data: " + data + "\n\n");
                    this.stream.OutputStream.Write(bytes, 0, bytes.Length);
                    this.stream.OutputStream.Flush();
                    return true;
                }
                catch (Exception)
                {
                    this.Close();
                    return false;
                }
            }
        }
    }
}
