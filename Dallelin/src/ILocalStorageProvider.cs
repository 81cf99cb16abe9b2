namespace Dallelin {
    /// <summary>
    /// Interface for OS dependent folder acquisitions.
    /// </summary>
    public interface ILocalStorageProvider {

        /// <summary>
        /// Returns the full path to a folder path where documents are backup-able.
        /// </summary>
        string GetDocumentsFolderPath();

        /// <summary>
        /// WARNING: this folder is not included in swipe-to-refresh caching function
        /// Gets the path to a cache folder that is required to store multiple files for the app
        /// gets cleared on compile, so mandatory to store there is the dallelin.bin
        /// </summary>
        string GetPrivateCacheFolder();

        /// <summary>
        /// Android requires MediaScan invokation for updates on a file, iOS syncs with iCloud.
        /// </summary>
        /// <param name="filePath">File with possibly old content.</param>
        void RefreshStorageIfNeeded(string filePath);
    }
}
