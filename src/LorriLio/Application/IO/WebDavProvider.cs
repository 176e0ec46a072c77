using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using LorriLio.Common.IO;

namespace LorriLio.Application.IO
{
    /// <summary>
    /// Files on a WebDAV server: SaveFile puts the file under the server's URL with basic
    /// authentication.
    /// </summary>
    internal class WebDavProvider : IRemoteProvider
    {
        private readonly string url;
        private readonly string authorization;

        public WebDavProvider(string url, string userName, string password)
        {
            this.url = url.TrimEnd('/', '\\') + "/";
            this.authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(userName + ":" + password));
        }

        public List<IFile> Files => throw new NotSupportedException();

        public void SaveFile(string relativePath, Stream source)
        {
            var request = (HttpWebRequest)WebRequest.Create(this.url + relativePath.TrimStart('/'));
            request.Method = "PUT";
            request.Headers[HttpRequestHeader.Authorization] = this.authorization;
            using (var body = request.GetRequestStream())
            {
                source.CopyTo(body);
            }
            using (request.GetResponse())
            {
            }
        }

        public void DeleteFile(string relativePath) => throw new NotSupportedException();

        public void LoadFile(string relativePath, Action<Stream> action) => throw new NotSupportedException();

        public bool FileExists(string relativePath) => throw new NotSupportedException();

        public IFile FindFile(string relativePath) => throw new NotSupportedException();
    }
}
