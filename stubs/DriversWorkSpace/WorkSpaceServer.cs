// Stand-in for the ZALTANO driver workspace server: the WCF service IDataExchange_ClientVer_1_1
// (SOAP over BasicHttpBinding at http://127.0.0.1:port/DriversWorkSpace/). It registers
// workspaces, hands each one the server messages queued for it until it confirms them, and keeps
// and prints what workspaces send: confirmations, messages, custom messages, service messages and
// GPS data (SendRawData: base64 of gzipped XML, kept as its MonitoringData elements). A workspace
// that is not registered gets a failed response.
// Mono's ServiceHost leaves a TransactionScope current on the thread that opens or closes it (a
// SQLite connection first used there would join that transaction), so the host is opened and
// closed on a thread of its own.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Xml.Linq;
using ZALTANO.Monitoring.DriversWorkSpace;

namespace DriversWorkSpace
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class WorkSpaceServer : IDataExchange_ClientVer_1_1, IDisposable
    {
        private readonly ServiceHost host;
        private readonly Dictionary<Guid, WorkSpace> workSpaces = new Dictionary<Guid, WorkSpace>();

        public WorkSpaceServer(int port)
        {
            this.Port = port;
            this.host = new ServiceHost(this, new Uri(string.Format("http://127.0.0.1:{0}/DriversWorkSpace/", port)));
            this.host.AddServiceEndpoint(typeof(IDataExchange_ClientVer_1_1), new BasicHttpBinding(), "");
        }

        public int Port { get; }

        /// <summary>
        /// The workspace's record, made when it is first named (by a registration or a queued
        /// message).
        /// </summary>
        public WorkSpace this[Guid id]
        {
            get
            {
                lock (this.workSpaces)
                {
                    if (!this.workSpaces.TryGetValue(id, out var workSpace))
                        this.workSpaces[id] = workSpace = new WorkSpace(id);
                    return workSpace;
                }
            }
        }

        public IList<WorkSpace> WorkSpaces
        {
            get
            {
                lock (this.workSpaces)
                    return this.workSpaces.Values.ToList();
            }
        }

        public void Start()
        {
            OnOwnThread(this.host.Open);
        }

        public void Dispose()
        {
            OnOwnThread(this.host.Close);
        }

        public ServerResponse RegisterDevice(Guid idWorkSpace, string softwareVersion, Settings settings)
        {
            var workSpace = this[idWorkSpace];
            lock (workSpace)
            {
                workSpace.Registrations++;
                workSpace.SoftwareVersion = softwareVersion;
                workSpace.Settings = settings;
            }
            Console.WriteLine("Registered {0} ({1}, version {2})", idWorkSpace, settings?.Description, softwareVersion);
            return new ServerResponse();
        }

        public ServerResponseOfArrayOfServerMessageXsVphXW2 GetServerMessages(Guid idWorkSpace)
        {
            return this.Call(idWorkSpace, w =>
            {
                w.Polls++;
                return new ServerResponseOfArrayOfServerMessageXsVphXW2 { Data = w.Queued.ToArray() };
            });
        }

        public ServerResponse ConfirmServerMessages(Guid idWorkSpace, Guid[] idMessages)
        {
            return this.Call(idWorkSpace, w =>
            {
                foreach (var id in idMessages)
                    Console.WriteLine("Confirmed {0} {1} from {2}", w.Queued.Find(m => m.Id == id)?.GetType().Name ?? "unqueued message", id, idWorkSpace);
                w.Queued.RemoveAll(m => idMessages.Contains(m.Id));
                w.Confirmed.AddRange(idMessages);
                return new ServerResponse();
            });
        }

        public ServerResponse SendMessage(Guid idWorkSpace, Guid idMessage, DateTime time)
        {
            return this.Call(idWorkSpace, w =>
            {
                w.Messages.Add(idMessage);
                Console.WriteLine("Message {0} from {1}", idMessage, idWorkSpace);
                return new ServerResponse();
            });
        }

        public ServerResponse SendMessageEx(Guid idWorkSpace, ClientCustomMessage clientMessage, DateTime time)
        {
            return this.Call(idWorkSpace, w =>
            {
                w.CustomMessages.Add(clientMessage);
                Console.WriteLine("Custom message from {0}: {1}", idWorkSpace, clientMessage.Text);
                return new ServerResponse();
            });
        }

        public ServerResponse SendRawData(Guid idWorkSpace, string monitoringRawDataBase64)
        {
            return this.Call(idWorkSpace, w =>
            {
                List<XElement> data;
                using (var zip = new GZipStream(new MemoryStream(Convert.FromBase64String(monitoringRawDataBase64)), CompressionMode.Decompress))
                    data = XDocument.Load(zip).Root.Elements("MonitoringData").ToList();
                foreach (var d in data)
                    Console.WriteLine("GPS from {0}: {1},{2} at {3}", idWorkSpace, (string)d.Element("Latitude"), (string)d.Element("Longitude"), (string)d.Element("Time"));
                w.MonitoringData.AddRange(data);
                return new ServerResponse();
            });
        }

        public ServerResponse SendServiceMessage(Guid idWorkSpace, ClientServiceMessage[] messages)
        {
            return this.Call(idWorkSpace, w =>
            {
                w.ServiceMessages.AddRange(messages);
                foreach (var m in messages)
                    Console.WriteLine("Service message from {0}", idWorkSpace);
                return new ServerResponse();
            });
        }

        private static void OnOwnThread(Action action)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            thread.Start();
            thread.Join();
            if (error != null)
                throw error;
        }

        /// <summary>
        /// Runs the operation for a registered workspace; an unknown workspace or an error gives
        /// a failed response.
        /// </summary>
        private T Call<T>(Guid idWorkSpace, Func<WorkSpace, T> operation) where T : ServerResponse, new()
        {
            var workSpace = this[idWorkSpace];
            lock (workSpace)
            {
                try
                {
                    if (workSpace.Registrations == 0)
                        throw new InvalidOperationException("Workspace " + idWorkSpace + " is not registered");
                    return operation(workSpace);
                }
                catch (Exception e)
                {
                    Console.WriteLine("Failed for {0}: {1}", idWorkSpace, e.Message);
                    return new T { Failed = true, Exception = e.Message };
                }
            }
        }
    }

    /// <summary>
    /// What the server knows of one workspace (lock it to read the lists while it is served).
    /// </summary>
    public class WorkSpace
    {
        public WorkSpace(Guid id)
        {
            this.Id = id;
        }

        public Guid Id { get; }

        public int Registrations { get; set; }

        public string SoftwareVersion { get; set; }

        public Settings Settings { get; set; }

        /// <summary>
        /// How many times the workspace has asked for its messages.
        /// </summary>
        public int Polls { get; set; }

        /// <summary>
        /// Server messages handed out until confirmed.
        /// </summary>
        public List<ServerMessage> Queued { get; } = new List<ServerMessage>();

        public List<Guid> Confirmed { get; } = new List<Guid>();

        public List<Guid> Messages { get; } = new List<Guid>();

        public List<ClientCustomMessage> CustomMessages { get; } = new List<ClientCustomMessage>();

        public List<ClientServiceMessage> ServiceMessages { get; } = new List<ClientServiceMessage>();

        public List<XElement> MonitoringData { get; } = new List<XElement>();

        /// <summary>
        /// Queues the message for the workspace, with a new Id when it has none.
        /// </summary>
        public ServerMessage Queue(ServerMessage message)
        {
            if (message.Id == Guid.Empty)
                message.Id = Guid.NewGuid();
            lock (this)
                this.Queued.Add(message);
            return message;
        }
    }
}
