// Stand-in for the ZALTANO driver workspace server: runs WorkSpaceServer on 127.0.0.1 and queues
// the commands read from standard input for every registered workspace.
using System;
using System.Globalization;
using ZALTANO.Monitoring.DriversWorkSpace;

namespace DriversWorkSpace
{
    public static class Program
    {
        /// <summary>
        /// DriversWorkSpace.exe port — commands, one a line: route NAME, removeroute, message TEXT,
        /// clearmessages TEXT, visit POINT-GUID, register, settings NAME=VALUE..., update; serves
        /// until standard input ends.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length != 1 || !int.TryParse(args[0], out var port))
            {
                Console.Error.WriteLine("usage: DriversWorkSpace.exe port");
                return 2;
            }
            using (var server = new WorkSpaceServer(port))
            {
                server.Start();
                Console.WriteLine("Driver workspace service on http://127.0.0.1:{0}/DriversWorkSpace/", port);
                string line;
                while ((line = Console.In.ReadLine()) != null)
                {
                    var words = line.Trim().Split(new[] { ' ' }, 2);
                    var text = words.Length > 1 ? words[1] : "";
                    ServerMessage message;
                    switch (words[0])
                    {
                        case "route": message = new UpdateRoute { Route = new Route { Id = Guid.NewGuid(), Name = text } }; break;
                        case "removeroute": message = new RemoveRoute(); break;
                        case "message": message = new UpdateMessagesList { Message = new Message { Id = Guid.NewGuid(), Text = text }, UpdateType = UpdateType.Addition }; break;
                        case "clearmessages": message = new UpdateMessagesList { Message = new Message { Id = Guid.NewGuid(), Text = text }, UpdateType = UpdateType.Clear }; break;
                        case "visit": message = Guid.TryParse(text, out var point) ? new UpdatePointVisiting { RoutePointId = point } : null; break;
                        case "register": message = new NeedRegister(); break;
                        // The pairs are checked here; each workspace gets its own settings below.
                        case "settings": message = Change(new Settings(), text) != null ? new UpdateSettings() : null; break;
                        case "update": message = new UpdateSoftware(); break;
                        default: message = null; break;
                    }
                    if (message == null)
                    {
                        Console.Error.WriteLine("unknown command: {0}", line);
                        continue;
                    }
                    foreach (var workSpace in server.WorkSpaces)
                    {
                        if (workSpace.Registrations > 0)
                            workSpace.Queue(message is UpdateSettings ? new UpdateSettings { Settings = Change(workSpace.Settings, text) } : message);
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// A copy of the settings with the NAME=VALUE pairs (Settings' property names) set; null
        /// when a pair names no property or its value does not convert.
        /// </summary>
        private static Settings Change(Settings settings, string pairs)
        {
            var changed = new Settings();
            foreach (var property in typeof(Settings).GetProperties())
                property.SetValue(changed, property.GetValue(settings));
            foreach (var pair in pairs.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var nameValue = pair.Split(new[] { '=' }, 2);
                var property = typeof(Settings).GetProperty(nameValue[0]);
                if (property == null || nameValue.Length < 2)
                    return null;
                try
                {
                    property.SetValue(changed, Convert.ChangeType(nameValue[1], property.PropertyType, CultureInfo.InvariantCulture));
                }
                catch (Exception e) when (e is FormatException || e is OverflowException)
                {
                    return null;
                }
            }
            return changed;
        }
    }
}
