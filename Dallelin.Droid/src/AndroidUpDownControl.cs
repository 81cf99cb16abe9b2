/*
 * A two-button stepper. A horizontal LinearLayout with WeightSum 2 holds a "-" button and a "+"
 * button of weight 1 each, so each takes half the width. Both buttons share one click handler,
 * which raises ClickedEvent with true for "+" and false for "-". The whole control gets the
 * bordered textborder background.
 */
using System;
using Android;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Xamarin.Forms.Platform.Android;

namespace Dallelin.Droid
{
	public class AndroidUpDownControl : RelativeLayout
	{
		/// <summary>
		/// These are declared as TextView but assigned Button instances, and only TextView members
		/// are used on them.
		/// </summary>
		TextView secondButton, firstButton;
		LinearLayout centerLayout;

		public event EventHandler<bool> ClickedEvent;

		public AndroidUpDownControl (Android.Content.Context context)
						: base (context)
		{
			BuildControl (context);
		}

		public AndroidUpDownControl (Android.Content.Context context, IAttributeSet attrs)
						: base (context, attrs)
		{
			BuildControl (context);
		}

		public AndroidUpDownControl (Android.Content.Context context, IAttributeSet attrs, int defStyle)
						: base (context, attrs, defStyle)
		{
			BuildControl (context);
		}

		void BuildControl (Android.Content.Context cnt)
		{
			var sidepadding = cnt.ToPixels (StyleGuide.ControlLeftMargin);

			centerLayout = new LinearLayout (cnt);
			var rlcontrol = new RelativeLayout.LayoutParams (LayoutParams.WrapContent, LayoutParams.WrapContent);
			centerLayout.LayoutParameters = rlcontrol;
			centerLayout.Orientation = Orientation.Horizontal;
			centerLayout.SetVerticalGravity (GravityFlags.Center);
			centerLayout.SetHorizontalGravity (GravityFlags.Center);
			// With both children weighted 1 against a sum of 2, each button gets exactly half of
			// the row.
			centerLayout.WeightSum = 2;
			AddView (centerLayout);


			firstButton = new Button (cnt);
			var p = new LinearLayout.LayoutParams (LayoutParams.MatchParent, LayoutParams.MatchParent, 1);

			firstButton.LayoutParameters = p;
			firstButton.SetBackgroundResource (Resource.Drawable.backarrowbutton);
			firstButton.SetTextColor (StyleGuide.DefaultFontColor.ToAndroid());
			firstButton.Text = "-";
			FontUtils.SetFont (firstButton);
			firstButton.SetTextSize (Android.Util.ComplexUnitType.Dip, (float)16);
			firstButton.Gravity = GravityFlags.Center;
			firstButton.Click += ChoiceClicked;

			centerLayout.AddView (firstButton);


			secondButton = new Button (cnt);
			var p2 = new LinearLayout.LayoutParams (LayoutParams.MatchParent, LayoutParams.MatchParent, 1);

			secondButton.LayoutParameters = p2;
			secondButton.SetBackgroundResource (Resource.Drawable.nextarrowbutton);
			secondButton.SetTextColor (StyleGuide.DefaultFontColor.ToAndroid());
			secondButton.Text = "+";
			FontUtils.SetFont (secondButton);
			secondButton.SetTextSize (Android.Util.ComplexUnitType.Dip,  (float)16);
			secondButton.Gravity = GravityFlags.Center;
			secondButton.Click += ChoiceClicked;

			centerLayout.AddView (secondButton);
			SetBackgroundResource(Resource.Drawable.textborder);


		}

		void ChoiceClicked (object sender, EventArgs e)
		{
			// The sender is compared by reference. The "+" button yields true, and any other
			// sender, here the "-" button, yields false.
			bool plus = (sender == secondButton);

			ClickedEvent?.Invoke (this, plus);
		}


	}
}
