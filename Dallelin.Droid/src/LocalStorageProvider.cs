/*
 * Android implementation of ILocalStorageProvider, registered with the Xamarin.Forms dependency
 * service. It reports the shared external storage root and asks the media scanner to index a
 * written file so gallery apps can list it. It also returns the app-specific external files
 * folder, creating it first if it is missing.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Java.IO;
using System;

[assembly: Xamarin.Forms.Dependency(typeof(Dallelin.Droid.LocalStorageProvider))]
namespace Dallelin.Droid
{
    public class LocalStorageProvider : ILocalStorageProvider
    {
        public string GetDocumentsFolderPath()
        {
            return Android.OS.Environment.ExternalStorageDirectory.AbsolutePath;
        }

        public void RefreshStorageIfNeeded(string filePath)
        {
            Java.IO.File imageFile = new Java.IO.File(filePath);
            Application.Context.SendBroadcast(new Intent(Intent.ActionMediaScannerScanFile, Android.Net.Uri.FromFile(imageFile)));
        }

        public string GetPrivateCacheFolder()
        {
            var recorderCacheFolderDir = Android.App.Application.Context.GetExternalFilesDir(null);
            recorderCacheFolderDir.Mkdirs();
            return recorderCacheFolderDir.Path;
        }
    }
}
