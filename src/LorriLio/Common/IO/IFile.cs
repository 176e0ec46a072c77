using System;

namespace LorriLio.Common.IO
{
    /// <summary>
    /// File metadata. RelativePath is the key that file providers look files up by.
    /// </summary>
    public interface IFile
    {
        /// <summary>
        /// Gets or sets modification date. 
        /// </summary>
        DateTime Time { get; set; }

        /// <summary>
        /// Gets or sets relative path. 
        /// </summary>
        string RelativePath { get; set; }

        /// <summary>
        /// Gets file size.
        /// </summary>
        long Size { get; set; }
    }
}
