/*
 * Supplies Android storage locations: the external storage root as the documents folder, and the
 * app's external files directory, created if missing, as a cache folder. RefreshStorageIfNeeded
 * asks the media scanner to index a given file.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Java.IO;

namespace Dallelin.Droid
{
    public class LocalStorageProvider : ILocalStorageProvider
    {
        public string GetDocumentsFolderPath()
        {
            return Environment.ExternalStorageDirectory.AbsolutePath;
        }

        public void RefreshStorageIfNeeded(string filePath)
        {
            File file = new File(filePath);

            Application.Context.SendBroadcast(new Intent(Intent.ActionMediaScannerScanFile, Uri.FromFile(file)));
        }

        public string GetPrivateCacheFolder()
        {
            var path = Application.Context.GetExternalFilesDir(null);
            path.Mkdirs();
            return path.Path;
        }
    }
}
