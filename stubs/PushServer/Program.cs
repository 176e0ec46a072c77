// Stand-in for the push server: runs NotificationServer on 127.0.0.1.
using System;
using System.Linq;

namespace PushServer
{
    public static class Program
    {
        /// <summary>
        /// PushServer.exe port senderId user:password... — serves until standard input ends.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length < 2 || !int.TryParse(args[0], out var port))
            {
                Console.Error.WriteLine("usage: PushServer.exe port senderId user:password...");
                return 2;
            }
            var users = args.Skip(2).Select(a => a.Split(new[] { ':' }, 2)).ToDictionary(p => p[0], p => p.Length > 1 ? p[1] : "");
            using (var server = new NotificationServer(port, args[1], users))
            {
                server.Start();
                Console.WriteLine("Push server on {0}", server.Url);
                while (Console.In.ReadLine() != null)
                {
                }
            }
            return 0;
        }
    }
}
