using Android.Content;

namespace Dallelin.Droid
{
    // Taken from 003_Dallelin/src/Droid/FcmHelper.cs; the file's other classes are the later (.NET MAUI) head's.
    public class HmsLazyInputStream
    {
        public static void AttachBaseContext(Context cnt)
        { }
    }
}
