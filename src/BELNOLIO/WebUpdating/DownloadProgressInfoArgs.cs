using System;

namespace BELNOLIO.WebUpdating
{
    /// <summary>
    /// Progress of one file being downloaded by <see cref="UpdateController.FetchUpdate"/>.
    /// </summary>
    public class DownloadProgressInfoArgs : EventArgs
    {
        public DownloadProgressInfoArgs(string fileName, long bytesDownloaded, long totalBytes)
        {
            FileName = fileName;
            BytesDownloaded = bytesDownloaded;
            TotalBytes = totalBytes;
        }

        /// <summary>
        /// Name of the file being downloaded.
        /// </summary>
        public string FileName { get; }

        /// <summary>
        /// Bytes of the file received so far.
        /// </summary>
        public long BytesDownloaded { get; }

        /// <summary>
        /// Size of the file; when the server does not tell it, the bytes received so far.
        /// </summary>
        public long TotalBytes { get; }
    }
}
