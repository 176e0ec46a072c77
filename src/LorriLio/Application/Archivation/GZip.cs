using System.IO;
using System.IO.Compression;

namespace LorriLio.Application.Archivation
{
    public static class GZip
    {
        /// <summary>
        /// The gzip of the rest of the source, in a new stream at position zero.
        /// </summary>
        public static Stream ZipStream(Stream source)
        {
            var result = new MemoryStream();
            using (var zip = new GZipStream(result, CompressionMode.Compress, true))
            {
                source.CopyTo(zip);
            }
            result.Position = 0;
            return result;
        }
    }
}
