/*
 * Loads the app's normal, bold and italic typefaces from the application's assets on first use of
 * the shared Instance, then applies one of them to Android views. SetFont picks the typeface from
 * its flags and sets it on the view; any exception, including one from loading the fonts, is
 * logged rather than thrown, and the view keeps its current font.
 */
using System;

namespace Dallelin.Droid
{
    // Moved here from Dallelin/src/Droid/FcmHelper.cs, whose other classes are the later (.NET MAUI) head's.
    public class FontUtils
    {
        /// <summary>
        /// Filled by CreateFonts from the asset names in StyleGuide; SetFont reads these public
        /// fields on every call, so replacing one changes what later calls apply.
        /// </summary>
        public Android.Graphics.Typeface NormalFont;
        public Android.Graphics.Typeface BoldFont;
        public Android.Graphics.Typeface ItalicFont;

        /// <summary>
        /// Stays null if the constructor throws, so the next read of Instance tries loading the
        /// fonts again.
        /// </summary>
        private static FontUtils instance;

        public FontUtils()
        {
            CreateFonts(Android.App.Application.Context.Assets);
        }

        public static FontUtils Instance
        {
            get
            {
                return instance ?? (instance = new FontUtils());
            }
        }

        void CreateFonts(Android.Content.Res.AssetManager assetsManager)
        {
            if (NormalFont == null)
            {
                NormalFont = Android.Graphics.Typeface.CreateFromAsset(assetsManager, StyleGuide.DallelinFontNameAndroid);
                BoldFont = Android.Graphics.Typeface.CreateFromAsset(assetsManager, StyleGuide.DallelinFontNameAndroidBold);
                ItalicFont = Android.Graphics.Typeface.CreateFromAsset(assetsManager, StyleGuide.DallelinFontNameAndroidItalic);
            }
        }
        /// <summary>
        /// Same as SetFont(v, false, false): the normal typeface.
        /// </summary>
        public static void SetFont(Android.Views.View v)
        {
            SetFont(v, false, false);
        }

        public static void SetFont(Android.Views.View v, bool bold, bool italic = false)
        {
            try
            {
                var fontFace = Instance.NormalFont;
                // Bold takes precedence: bold=true with italic=true gives BoldFont, so ItalicFont
                // is used only when bold is false.
                if (bold)
                    fontFace = Instance.BoldFont;
                else if (italic)
                    fontFace = Instance.ItalicFont;
            
                if (v is Android.Widget.Button) (v as Android.Widget.Button).SetTypeface(fontFace, GetTypeFace(bold));
                if (v is Android.Widget.TextView) (v as Android.Widget.TextView).SetTypeface(fontFace, GetTypeFace(bold));
                if (v is Android.Widget.EditText) (v as Android.Widget.EditText).SetTypeface(fontFace, GetTypeFace(bold));
            }
            catch(Exception ex)
            {
                Logger.LogException(ex);
            }
        }
      
        static Android.Graphics.TypefaceStyle GetTypeFace(bool isBold)
        {
            return isBold ? Android.Graphics.TypefaceStyle.Normal : Android.Graphics.TypefaceStyle.Bold;
        }
    }
}
