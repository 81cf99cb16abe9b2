/*
 * A custom Android layout, inflated from MyCityControlLayout, that shows a text with an optional
 * left icon and an optional clickable right icon with a separator. Icons are given as drawable
 * resource names and looked up at run time. The right icon is shown whenever its name is non-null,
 * but the separator needs a non-empty name. Once the views exist, the setters update them
 * directly, and a click on the right icon raises RightImageClicked.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;


namespace Dallelin.Droid
{
    public class MyCityEntry : RelativeLayout
    {
        private string _mainText;
        /// <summary>
        /// Acts only when the text changes. If the right icon is shown, it and the separator are
        /// hidden while the text is set, then restored 50 ms later by ResetRightImage, which is
        /// started without being awaited. Otherwise only the text is set.
        /// </summary>
        public string MainText { get { return _mainText; } set { if (value != _mainText) { _mainText = value; if (mainTextView != null) { if (RightImageVisible) { rightimageView.Visibility = ViewStates.Gone; separator.Visibility = ViewStates.Gone; mainTextView.Text = value; Common.TaskExtensions.Forget(ResetRightImage()); } else mainTextView.Text = value; } } } }

        /// <summary>
        /// Restores visibility from the current RightImageName after the delay, so a name changed
        /// in between takes effect.
        /// </summary>
        private async Task ResetRightImage()
        {
            await Task.Delay(50);

            rightimageView.Visibility = RightImageVisible ? ViewStates.Visible : ViewStates.Gone;
            separator.Visibility = SeparatorVisible ? ViewStates.Visible : ViewStates.Gone;


        }

        /// <summary>
        /// An empty name still shows the right image view but hides the separator; null hides both.
        /// </summary>
        private bool RightImageVisible { get { return (this.RightImageName != null); } }
        private bool SeparatorVisible { get { return !string.IsNullOrEmpty(this.RightImageName); } }

        private string _leftimgName;

        public event EventHandler RightImageClicked;

        /// <summary>
        /// A null or empty name clears the drawable. Any other name is looked up among the app's
        /// drawable resources.
        /// </summary>
        public string LeftImageName { get { return _leftimgName; } set { if (value != _leftimgName) { _leftimgName = value; if (leftimageView != null) { if (string.IsNullOrEmpty(_leftimgName)) leftimageView.SetImageDrawable(null); else { int resourceId = this.Context.Resources.GetIdentifier(_leftimgName, "drawable", this.Context.PackageName); Drawable image = this.Context.GetDrawable(resourceId); leftimageView.SetImageDrawable(image); } } } } }
        private string _rightimgName;
        /// <summary>
        /// An empty name keeps the old drawable. Because RightImageVisible is true for it, the
        /// image view still shows while the separator is hidden.
        /// </summary>
        public string RightImageName { get { return _rightimgName; } set { if (value != _rightimgName) { _rightimgName = value; if (rightimageView != null) { if (!string.IsNullOrEmpty(value)) { int resourceId = this.Context.Resources.GetIdentifier(value, "drawable", this.Context.PackageName); Drawable image = this.Context.GetDrawable(resourceId); rightimageView.SetImageDrawable(image); } var imgVisible = RightImageVisible; rightimageView.Visibility = imgVisible ? ViewStates.Visible : ViewStates.Gone; separator.Visibility = SeparatorVisible ? ViewStates.Visible : ViewStates.Gone; } } } }
        private TextView mainTextView;
        private ImageView rightimageView, leftimageView;
        private View separator;
        private Android.Graphics.Color _TextColor = Android.Graphics.Color.Black;

        public MyCityEntry(Context context) : base(context)
        {
            BuildControl(context);
        }

        public MyCityEntry(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            BuildControl(context);
        }

        public MyCityEntry(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            BuildControl(context);
        }

        /// <summary>
        /// Applies the colour to the text view at once. BuildControl applies the initial black.
        /// </summary>
        public Android.Graphics.Color TextColor { get { return _TextColor; } set { _TextColor = value; mainTextView.SetTextColor(_TextColor); } }

        private void BuildControl(Context cnt)
        {
            // Inflates the layout into this control. If that leaves exactly one child, that child
            // becomes the root for the view lookups below.
            View rootView = View.Inflate(cnt, Resource.Layout.MyCityControlLayout, this);
            var bc = this.ChildCount;
            if (bc == 1)
                rootView = this.GetChildAt(0);
            rightimageView = rootView.FindViewById<ImageView>(Resource.Id.imageView1);
            leftimageView = rootView.FindViewById<ImageView>(Resource.Id.leftimageView);
            separator = rootView.FindViewById<View>(Resource.Id.rightimagev);

            mainTextView = rootView.FindViewById<TextView>(Resource.Id.textView1);

            // Runs from the constructors, while both image names are still unset. The right icon
            // and separator therefore start hidden and the image branches below are skipped; the
            // property setters handle later changes.
            bool imgVisible = RightImageVisible;
            bool leftimgVisible = !string.IsNullOrEmpty(LeftImageName);

            FontUtils.SetFont(mainTextView);
            mainTextView.TextSize = 16;

            int paddingleft = this.Resources.GetDimensionPixelSize(Resource.Dimension.mycitycontrol_left_padding);
            if (!leftimgVisible)
                paddingleft = 0;

            mainTextView.SetTextColor(TextColor);
            mainTextView.SetTextIsSelectable(false);
            mainTextView.SetSelectAllOnFocus(false);

            // Neither the control nor its text takes focus, and the text cannot be selected.
            this.Focusable = false;
            mainTextView.Focusable = false;

            rightimageView.Visibility = imgVisible ? ViewStates.Visible : ViewStates.Gone;
            separator.Visibility = SeparatorVisible ? ViewStates.Visible : ViewStates.Gone;

            if (imgVisible && !string.IsNullOrEmpty(this.RightImageName))
            {
                int resourceIdr = this.Context.Resources.GetIdentifier(RightImageName, "drawable", this.Context.PackageName);
                Drawable imager = this.Context.GetDrawable(resourceIdr);
                rightimageView.SetImageDrawable(imager);
            }

            if (leftimgVisible)
            {
                int resourceIdr = this.Context.Resources.GetIdentifier(LeftImageName, "drawable", this.Context.PackageName);
                Drawable imager = this.Context.GetDrawable(resourceIdr);
                leftimageView.SetImageDrawable(imager);
            }

            // Subscribed once, during construction.
            rightimageView.Click += RightimageView_Click;
           

        }

        /// <summary>
        /// Raises RightImageClicked with this control as the sender. Nothing happens when there are
        /// no subscribers.
        /// </summary>
        void RightimageView_Click(object sender, EventArgs e)
        {
            if (this.RightImageClicked != null)
                this.RightImageClicked(this, EventArgs.Empty);

           
        }

       
    }
}
