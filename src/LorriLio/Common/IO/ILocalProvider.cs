/*
 * Declares local storage addressed by relative path: save from a stream, read a stream back,
 * delete files or a directory, test whether a file exists, look up one IFile, and list all files
 * recursively.
 */
using System.Collections.Generic;
using System.IO;

namespace LorriLio.Common.IO
{
    public interface ILocalProvider
    {
        void SaveFile(string relativePath, Stream source);

        void DeleteFile(string relativePath);

        Stream GetStream(string relativePath);

        void DeleteDirectory(string path);

        /// <summary>
        /// Gets all files recursively.
        /// </summary>
        List<IFile> Files { get; }

        bool FileExists(string relativePath);

        IFile FindFile(string relativePath);
    }
}
