using System;
using System.IO;
using LorriLio.Common.IO;

namespace LorriLio.Application.IO
{
    /// <summary>
    /// The solution's folders under the app's storage: "/private/..." and "/shared/..." in script
    /// paths, and the log folder.
    /// </summary>
    public class IOContext
    {
        private readonly string root;

        public IOContext(string root)
        {
            this.root = root;
        }

        public static IOContext Current { get; set; }

        public string LogDirectory => Path.Combine(this.root, "log");

        /// <summary>
        /// A script path as a local file path. Its first folder picks "private" or "shared"; a path
        /// without one of them is taken in the private folder.
        /// </summary>
        public string TranslateLocalPath(string path)
        {
            var parts = path.Replace('\\', '/').TrimStart('/').Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            var folder = "private";
            var start = 0;
            if (parts.Length > 0 && (parts[0].Equals("private", StringComparison.OrdinalIgnoreCase) || parts[0].Equals("shared", StringComparison.OrdinalIgnoreCase)))
            {
                folder = parts[0].ToLowerInvariant();
                start = 1;
            }
            var result = Path.Combine(this.root, folder);
            for (var i = start; i < parts.Length; i++)
            {
                if (parts[i] == "..")
                    throw new ArgumentException("The path leaves the solution's folders", "path");
                result = Path.Combine(result, parts[i]);
            }
            Directory.CreateDirectory(Path.GetDirectoryName(result));
            return result;
        }

        public IRemoteProvider CreateWebDavProvider(string url, string userName, string password, string localDirectory)
        {
            return new WebDavProvider(url, userName, password);
        }
    }
}
