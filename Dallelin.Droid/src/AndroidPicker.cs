/*
 * A tappable two-line field built entirely in code: the RelativeLayout holds a vertical
 * LinearLayout with a hint TextView above a value TextView. HintText and MainText cache their
 * strings and push them into the views once these exist. Every constructor calls BuildControl,
 * which copies whatever is cached at that moment. A click on the layout is raised again as
 * ClickedEvent with this control as sender. HasUnderline switches the background between a
 * bordered drawable and plain white.
 */
using System;
using Android;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Widget;
using Xamarin.Forms.Platform.Android;

namespace Dallelin.Droid
{
	public class AndroidPicker : RelativeLayout
	{
		private string _hintText;
		private string _mainText;
		private bool _hasUnderline = true;

		public event EventHandler ClickedEvent;

		public string HintText {
			get { return _hintText; }
			// Only a changed value is stored and pushed, so assigning the same string again does
			// nothing. The null check lets the setter run while the view does not exist yet.
			set { if (value != _hintText){				_hintText = value;				if (hintTextView != null)					hintTextView.Text = value;} }
		}

		public string MainText {
			get { return _mainText; }
			set {
				if (value != _mainText) {
					_mainText = value;
					if (mainTextView != null)
						mainTextView.Text = value;
				}
			}
		}

		public bool HasUnderline {
			get { return _hasUnderline; }
			// Unlike the text setters, this reapplies the background on every assignment, even
			// when the value is unchanged.
			set { _hasUnderline = value; SetBg(); }
		}
		/// <summary>
		/// True gives the textborder drawable and false gives solid white. BuildControl calls this
		/// last, so the default of true starts the control with a border.
		/// </summary>
		void SetBg()
		{
			if (_hasUnderline) {
				this.SetBackgroundResource (Resource.Drawable.textborder);
				return;
			}

			this.SetBackgroundColor (Color.White);

		}

		/// <summary>
		/// BuildControl creates these, and the HintText and MainText setters write through to them.
		/// </summary>
		TextView mainTextView, hintTextView;
		LinearLayout centerLayout;


		public AndroidPicker(Android.Content.Context context) : base(context)
		{
			BuildControl(context);
		}

		public AndroidPicker(Android.Content.Context context, IAttributeSet attrs) : base(context, attrs)
		{
			BuildControl(context);
		}

		public AndroidPicker(Android.Content.Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			BuildControl(context);
		}

		void BuildControl(Android.Content.Context cnt)
		{

			// Converts the StyleGuide margin to pixels for the current screen density and
			// truncates it to int for LeftMargin.
			var sidepadding = (int) cnt.ToPixels (StyleGuide.ControlLeftMargin);

			centerLayout = new LinearLayout(cnt);
			var rlcontrol = new RelativeLayout.LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
			rlcontrol.AddRule(LayoutRules.CenterVertical);
			rlcontrol.LeftMargin = sidepadding;
			centerLayout.LayoutParameters = rlcontrol;
			centerLayout.Orientation = Orientation.Vertical;
			centerLayout.SetVerticalGravity(GravityFlags.Center);
			centerLayout.SetHorizontalGravity(GravityFlags.Left);
			AddView(centerLayout);

			hintTextView = new TextView(cnt);
			hintTextView.Id = View.GenerateViewId();
			var lp = new RelativeLayout.LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
			hintTextView.LayoutParameters = lp;
			hintTextView.SetBackgroundColor(Color.Transparent);
			hintTextView.SetTextColor(StyleGuide.AndroidEntryMainColor.ToAndroid());
			// No constructor sets _hintText first, so it is still null here and the view starts
			// with no text until the setter fills it.
			hintTextView.Text = HintText;
			FontUtils.SetFont(hintTextView);
			hintTextView.SetTextSize(Android.Util.ComplexUnitType.Dip, (float) 16);
			hintTextView.Gravity = GravityFlags.Left;
			centerLayout.AddView(hintTextView);

			mainTextView = new TextView(cnt);

			var p = new RelativeLayout.LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
			mainTextView.LayoutParameters = p;
			mainTextView.SetBackgroundColor(Color.Transparent);

			mainTextView.SetTextColor(StyleGuide.EntryHintColor.ToAndroid());
            mainTextView.Text = MainText;
			FontUtils.SetFont(mainTextView);
			mainTextView.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)14);
			mainTextView.Gravity = GravityFlags.Left;
			// Long values stay on one line and end in an ellipsis, so the field keeps a fixed
			// height.
			mainTextView.SetMaxLines(1);
			mainTextView.Ellipsize = TextUtils.TruncateAt.End;
			centerLayout.AddView(mainTextView);

			// The handler is on the RelativeLayout itself, so a tap anywhere inside the control
			// raises ClickedEvent.
			Click += ControlClicked;
			SetBg();

		}

		void ControlClicked(object sender, EventArgs e)
		{
			ClickedEvent?.Invoke(this, e);
		}

	}
}
