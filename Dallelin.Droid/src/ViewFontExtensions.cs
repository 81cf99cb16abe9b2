namespace Dallelin.Droid
{
    /// <summary>
    /// Control.SetFont(...) for the renderers: the app's font, as FontUtils.SetFont sets it.
    /// </summary>
    public static class ViewFontExtensions
    {
        public static void SetFont(this Android.Views.View v, bool bold = false, bool italic = false)
        {
            FontUtils.SetFont(v, bold, italic);
        }
    }
}
