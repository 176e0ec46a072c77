// Runs the sync server stand-in (SyncServer.cs) until standard input ends.
using System;
using System.Collections.Generic;
using System.IO;

namespace LorriLio.Stubs
{
    public static class Program
    {
        private const string Usage = "usage: SyncServer.exe --port <port> --user <name>:<password> [--user ...] [--config-version <version>] [--files <folder>] [--delete-filter <table>=<condition>]";

        public static int Main(string[] args)
        {
            var port = 0;
            var users = new Dictionary<string, string>();
            var filters = new Dictionary<string, string>();
            var version = "1.0.0.0";
            var files = Directory.GetCurrentDirectory();
            for (var i = 0; i + 1 < args.Length; i += 2)
            {
                var value = args[i + 1];
                switch (args[i])
                {
                    case "--port": port = int.Parse(value); break;
                    case "--user": var user = value.Split(new[] { ':' }, 2); users[user[0]] = user[1]; break;
                    case "--delete-filter": var filter = value.Split(new[] { '=' }, 2); filters[filter[0]] = filter[1]; break;
                    case "--config-version": version = value; break;
                    case "--files": files = value; break;
                    default: return Fail();
                }
            }
            if (port == 0 || args.Length % 2 != 0)
                return Fail();
            using (var server = new SyncServer(port, users, version, files))
            {
                foreach (var filter in filters)
                    server.DeleteFilters[filter.Key] = filter.Value;
                server.Start();
                Console.WriteLine("Sync server on http://127.0.0.1:{0}/, files in {1}", port, files);
                while (Console.ReadLine() != null)
                {
                }
            }
            return 0;
        }

        private static int Fail()
        {
            Console.Error.WriteLine(Usage);
            return 2;
        }
    }
}
