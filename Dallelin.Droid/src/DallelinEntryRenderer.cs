/*
 * Android renderer for Entry controls plus a text watcher that capitalises the first character.
 * When an element attaches, the renderer applies the font, a dip text size, colours, vertical
 * centring, zero left padding and the normal or error background. It attaches CapitalTextWatcher
 * only when the regional setting asks for it. Later HasError changes swap the background, and font
 * changes reapply the typeface.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.PlatformConfiguration;
using Android.Widget;
using Android.Content.Res;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;

namespace Dallelin.Droid
{
	public class DallelinEntryRenderer : EntryRenderer
	{
		void TextField_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			Element.Text = e.Text.ToString();
		}

        public DallelinEntryRenderer(Android.Content.Context cnt) : base(cnt)
        {
        }

        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.Entry> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                FontUtils.SetFont(Control);

                // The element's size is truncated to a whole number before use as dip; for
                // example, 14.7 becomes 14.
                Control.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)(int)e.NewElement.FontSize);
                Control.SetHintTextColor(StyleGuide.EntryHintColor.ToAndroid());
                Control.SetTextColor(StyleGuide.AndroidEntryMainColor.ToAndroid());
                Control.Gravity = Android.Views.GravityFlags.CenterVertical;

                int leftSide = 0;
                // Removes the native left padding so text starts at the control's edge.
                Control.SetPadding(leftSide, 0, 0, 0);

                SetBg(e.NewElement);

                // Capitalisation applies only when the region enables it, and never to password or
                // email-keyboard entries, so those keep their case exactly as typed.
                if (RegionalSettings.CapitalizeFirstLetterInTextfields)
                {
                    if (e.NewElement.IsPassword == false && e.NewElement.Keyboard != Keyboard.Email)
                    {
                        Control.AddTextChangedListener(new CapitalTextWatcher(Control));
                    }
                }
            }
        }

        void SetBg(Xamarin.Forms.VisualElement element)
        {
            // Assumes the element is a DallelinEntry; any other Entry type makes this cast null.
            if ((element as DallelinEntry).HasError)
            {
                Control.SetBackgroundResource(Resource.Drawable.EntryWithErrorBackground);
            }
            else
            {
                Control.SetBackgroundResource(Resource.Drawable.EntryBackground);
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == "HasError")
            {
                SetBg(Element);
            }else if (e.PropertyName == "FontSize" || e.PropertyName == "FontAttributes")
            {
                FontUtils.SetFont(Control);
                // After a font change the size is reset to a fixed 16 dip, not to the element's
                // FontSize.
                Control.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)16.0);
            }
        }
    }

    /// <summary>
    /// Watcher that forces the first character of an EditText to upper case after each edit.
    /// </summary>
    public class CapitalTextWatcher : Java.Lang.Object, Android.Text.ITextWatcher
    {
        Android.Widget.EditText editText;

        /// <summary>
        /// Re-entry guard: s.Replace inside AfterTextChanged fires AfterTextChanged again, and this
        /// flag makes that nested call return at once instead of recursing.
        /// </summary>
        bool isInAfterTextChanged;

        public CapitalTextWatcher(Android.Widget.EditText ed)
        {
            editText = ed;
        }

        public void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after)
        {
        }

        public void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count)
        {
        }

        public void AfterTextChanged(Android.Text.IEditable s)
        {
            if (!isInAfterTextChanged)
            {
                isInAfterTextChanged = true;

                String s1 = editText.Text;
                // Only the first character is checked, so "abc" becomes "Abc" and "aBC" becomes
                // "ABC". A first character that is not an upper-case letter, such as a digit,
                // still goes through ToUpper and Replace, which leaves it unchanged.
                if (!String.IsNullOrEmpty(s1) && s1.Length > 0 && !char.IsUpper(s1, 0))
                {
                    string cs = s1.Substring(0, 1).ToUpper();
                    s.Replace(0, 1, cs);
                }
                isInAfterTextChanged = false;
            }
        }
    }
}
