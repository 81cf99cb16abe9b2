using Android.Content;

namespace Dallelin.Droid
{
    // Moved here from Dallelin/src/Droid/FcmHelper.cs, whose other classes are the later (.NET MAUI) head's.
    public class HmsLazyInputStream
    {
        public static void AttachBaseContext(Context cnt)
        { }
    }
}
