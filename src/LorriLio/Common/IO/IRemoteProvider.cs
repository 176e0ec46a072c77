/*
 * Declares remote storage with the same relative-path operations as ILocalProvider, except that
 * reading hands the stream to a callback through LoadFile and there is no directory deletion.
 */
using System.Collections.Generic;
using System.IO;

namespace LorriLio.Common.IO
{
    public interface IRemoteProvider
    {
        void SaveFile(string relativePath, Stream source);

        void DeleteFile(string relativePath);

        void LoadFile(string relativePath, System.Action<Stream> action);

        /// <summary>
        /// Gets all files recursively.
        /// </summary>
        List<IFile> Files { get; }

        bool FileExists(string relativePath);

        IFile FindFile(string relativePath);
    }
}
