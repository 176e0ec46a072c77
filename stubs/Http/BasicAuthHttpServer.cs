// Shared by the stand-in servers in stubs/ChatHub and stubs/PushServer: an HttpListener on
// 127.0.0.1 that hands each request to Handle on a task of its own, and the Basic authentication
// of a request against the server's users.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace StandIn
{
    public abstract class BasicAuthHttpServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly IDictionary<string, string> users;

        protected BasicAuthHttpServer(int port, IDictionary<string, string> users)
        {
            this.users = users;
            this.listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
        }

        public void Start()
        {
            this.listener.Start();
            Task.Run(this.Listen);
        }

        public virtual void Dispose()
        {
            this.listener.Close();
        }

        protected abstract void Handle(HttpListenerContext context);

        /// <summary>
        /// The user of the request's Basic credentials; null when they are missing or wrong.
        /// </summary>
        protected string Authenticate(HttpListenerRequest request)
        {
            var header = request.Headers["Authorization"];
            if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                return null;
            var pair = Encoding.ASCII.GetString(Convert.FromBase64String(header.Substring(6).Trim())).Split(new[] { ':' }, 2);
            string password;
            return pair.Length == 2 && this.users.TryGetValue(pair[0], out password) && password == pair[1] ? pair[0] : null;
        }

        private async Task Listen()
        {
            while (this.listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await this.listener.GetContextAsync();
                }
                catch (Exception) when (!this.listener.IsListening)
                {
                    return;
                }
                var _ = Task.Run(() => this.Handle(context));
            }
        }
    }
}
