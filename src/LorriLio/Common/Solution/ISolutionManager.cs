/*
 * Declares access to a solution's name, its SQLite script, its metadata as raw text or as a parsed
 * XmlDocument, an IL code reader, and named resource streams.
 */
using System.IO;
using System.Xml;

namespace LorriLio.Common.Solution
{
    public interface ISolutionManager
    {
        string GetSolutionName();

        string GetSqliteScript();
        string GetMetadata();
        XmlDocument GetMetadataAsDocument();

        StreamReader GetILCode();

        Stream GetResourceStream(string resourceName);
    }
}
