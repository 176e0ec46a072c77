// Stand-in for the chat server (a SignalR 2 hub "MainHub"): runs HubServer on 127.0.0.1.
using System;
using System.Linq;

namespace ChatHub
{
    public static class Program
    {
        /// <summary>
        /// ChatHub.exe port user:password... — serves until standard input ends.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out var port))
            {
                Console.Error.WriteLine("usage: ChatHub.exe port user:password...");
                return 2;
            }
            var users = args.Skip(1).Select(a => a.Split(new[] { ':' }, 2)).ToDictionary(p => p[0], p => p.Length > 1 ? p[1] : "");
            using (var server = new HubServer(port, users))
            {
                server.Start();
                Console.WriteLine("Chat hub on {0}", server.Url);
                while (Console.In.ReadLine() != null)
                {
                }
            }
            return 0;
        }
    }
}
