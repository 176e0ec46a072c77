// Stand-in for the sync server that the data access layer talks to, and for the WebDAV folder that
// Application.SendDatabase puts the database in. It keeps rows per table in memory, with the
// timestamp (in ticks of its clock) of their last change.
//   POST <any>/sync?from=<timestamp>&uploadOnly=<bool>: the body is the client's changes, an
//     OptimizedChangeset in MessagePack; the answer is one too, with the rows changed or deleted
//     since that timestamp (none for an upload only), the delete filters and its timestamp now.
//   GET <any>/config/version: the configuration's version, as text.
//   PUT <any>/<name>: the body is kept as <name> in the files folder.
//   GET <any>/device: the ping, answered with 200.
// All but the ping need basic authentication by one of its users.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using CustomSync.Objects;
using MessagePack;
using MessagePack.Formatters;
using MessagePack.Resolvers;

namespace LorriLio.Stubs
{
    public class SyncServer : IDisposable
    {
        private static readonly IFormatterResolver Resolver = new WireResolver();

        private readonly HttpListener listener = new HttpListener();
        private readonly IDictionary<string, string> users;
        private readonly Dictionary<string, OptimizedSyncEntityMetadata> metadata = new Dictionary<string, OptimizedSyncEntityMetadata>();
        private readonly Dictionary<string, Dictionary<Guid, SyncEntity>> tables = new Dictionary<string, Dictionary<Guid, SyncEntity>>();
        private long timestamp;

        public SyncServer(int port, IDictionary<string, string> users, string configVersion, string filesFolder)
        {
            this.users = users;
            this.ConfigVersion = configVersion;
            this.FilesFolder = filesFolder;
            this.Url = string.Format("http://127.0.0.1:{0}", port);
            this.listener.Prefixes.Add(this.Url + "/");
        }

        public string Url { get; }

        public string ConfigVersion { get; }

        public string FilesFolder { get; }

        /// <summary>
        /// SQL conditions by table: clients delete their rows that meet them.
        /// </summary>
        public Dictionary<string, string> DeleteFilters { get; } = new Dictionary<string, string>();

        /// <summary>
        /// The table's rows, deleted ones included.
        /// </summary>
        public List<SyncEntity> Rows(string table)
        {
            lock (this.tables)
                return this.tables.TryGetValue(table, out var rows) ? rows.Values.ToList() : new List<SyncEntity>();
        }

        public void Start()
        {
            this.listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = this.listener.GetContext();
                    }
                    catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException)
                    {
                        return;
                    }
                    this.Serve(context);
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            this.listener.Close();
        }

        private void Serve(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            var path = request.Url.AbsolutePath;
            try
            {
                if (request.HttpMethod == "GET" && path.EndsWith("/device"))
                    response.StatusCode = 200;
                else if (!this.Authorized(request.Headers["Authorization"]))
                    response.StatusCode = 401;
                else if (request.HttpMethod == "GET" && path.EndsWith("/config/version"))
                    Write(response, Encoding.UTF8.GetBytes(this.ConfigVersion));
                else if (request.HttpMethod == "POST" && path.EndsWith("/sync"))
                    Write(response, this.Sync(Read(request.InputStream), long.Parse(request.QueryString["from"]), bool.Parse(request.QueryString["uploadOnly"])));
                else if (request.HttpMethod == "PUT")
                {
                    Directory.CreateDirectory(this.FilesFolder);
                    File.WriteAllBytes(Path.Combine(this.FilesFolder, Path.GetFileName(path)), Read(request.InputStream));
                    response.StatusCode = 201;
                }
                else
                    response.StatusCode = 404;
            }
            catch (Exception e)
            {
                response.StatusCode = 500;
                Console.Error.WriteLine(e);
            }
            response.Close();
        }

        private bool Authorized(string header)
        {
            if (header == null || !header.StartsWith("Basic "))
                return false;
            var pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))).Split(new[] { ':' }, 2);
            return pair.Length == 2 && this.users.TryGetValue(pair[0], out var password) && password == pair[1];
        }

        private byte[] Sync(byte[] body, long from, bool uploadOnly)
        {
            var optimized = MessagePackSerializer.Deserialize<OptimizedChangeset>(body, Resolver);
            var upload = OptimizedChangeset.ToChangeset(optimized);
            lock (this.tables)
            {
                foreach (var table in optimized.Metadata)
                    this.metadata[table.TableName] = table;
                foreach (var row in upload.DeletedEntities.Concat(upload.ChangedEntities))
                {
                    row.Timestamp = this.Next();
                    row.UpdateFields();
                    if (!this.tables.TryGetValue(row.Tablename, out var rows))
                        this.tables[row.Tablename] = rows = new Dictionary<Guid, SyncEntity>();
                    rows[row.Id] = row;
                }
                var changes = uploadOnly ? new List<SyncEntity>()
                    : this.tables.Values.SelectMany(t => t.Values).Where(r => r.Timestamp > from && !(from == 0 && r.IsDeleted)).ToList();
                var answer = new Changeset(from, this.Next(), changes.Where(r => r.IsDeleted).ToList(), changes.Where(r => !r.IsDeleted).ToList());
                foreach (var filter in this.DeleteFilters.Where(f => this.metadata.ContainsKey(f.Key)))
                    answer.DeleteFilters.Add(new SyncFilter(filter.Key, filter.Value));
                var tables = this.metadata.Values.Select(m => new OptimizedSyncEntityMetadata { TableName = m.TableName, ColumnNames = m.ColumnNames, ColumnTypes = m.ColumnTypes }).ToList();
                return MessagePackSerializer.Serialize(OptimizedChangeset.FromChangeset(answer, tables), Resolver);
            }
        }

        /// <summary>
        /// Now in ticks, later than any timestamp before.
        /// </summary>
        private long Next()
        {
            return this.timestamp = Math.Max(this.timestamp + 1, DateTime.Now.Ticks);
        }

        private static byte[] Read(Stream stream)
        {
            using (var copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                return copy.ToArray();
            }
        }

        private static void Write(HttpListenerResponse response, byte[] body)
        {
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
        }

        private class WireResolver : IFormatterResolver
        {
            public IMessagePackFormatter<T> GetFormatter<T>()
            {
                return GeneratedResolver.Instance.GetFormatter<T>() ?? StandardResolver.Instance.GetFormatter<T>();
            }
        }
    }
}
