using System;
using System.IO;
using System.IO.Compression;
using System.Xml;
using LorriLio.Common.Solution;

namespace LorriLio.Application.Solution
{
    /// <summary>
    /// A solution archive: entries are named with dots for folders ("Translation.en.txt"). It holds
    /// Metadata.xml (root attributes Name and Version), Database.sql, the code in Code.cs, and
    /// the resources under their own names.
    /// </summary>
    public class SolutionManager : ISolutionManager
    {
        private readonly string archivePath;

        public SolutionManager(string archivePath)
        {
            this.archivePath = archivePath;
        }

        /// <summary>
        /// Where the app keeps its solution: solution.zip in the Personal folder.
        /// </summary>
        public static string DefaultPath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "solution.zip");

        public string GetSolutionName()
        {
            return this.GetMetadataAsDocument().DocumentElement.GetAttribute("Name");
        }

        public string GetVersion()
        {
            return this.GetMetadataAsDocument().DocumentElement.GetAttribute("Version");
        }

        public string GetSqliteScript()
        {
            return this.ReadText("Database.sql");
        }

        public string GetMetadata()
        {
            return this.ReadText("Metadata.xml");
        }

        public XmlDocument GetMetadataAsDocument()
        {
            var document = new XmlDocument();
            document.LoadXml(this.GetMetadata());
            return document;
        }

        public StreamReader GetILCode()
        {
            return new StreamReader(this.GetResourceStream("Code.cs"));
        }

        /// <summary>
        /// The resource as a stream of its own; '\' and '/' in the name stand for the dots of the
        /// entry's name.
        /// </summary>
        public Stream GetResourceStream(string resourceName)
        {
            var entryName = resourceName.Replace('\\', '.').Replace('/', '.').TrimStart('.');
            using (var zip = ZipFile.OpenRead(this.archivePath))
            {
                var entry = zip.GetEntry(entryName);
                if (entry == null)
                    throw new FileNotFoundException(string.Format("Resource '{0}' does not exist", entryName), entryName);
                var result = new MemoryStream();
                using (var source = entry.Open())
                {
                    source.CopyTo(result);
                }
                result.Position = 0;
                return result;
            }
        }

        private string ReadText(string entryName)
        {
            using (var reader = new StreamReader(this.GetResourceStream(entryName)))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
