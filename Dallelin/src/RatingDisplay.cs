/*
 * Draws a rating of up to five stars as a row of pictograms, rebuilding the row whenever Rating or
 * IsClickable changes. Ratings are rounded to the nearest half star; when clickable, each star
 * sets Rating to its position, which in turn rebuilds the row. A clear button or a numeric label
 * can follow the stars.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Dallelin
{
	public class RatingDisplay:PictogramList
	{
        public RatingDisplay()
        {
            Spacing = 1;
        }

        #region Binding
        public static readonly BindableProperty RatingProperty = 
			BindableProperty.Create("Rating", typeof(float), 
                                    typeof(RatingDisplay), -1f, BindingMode.TwoWay, null, RatingChanged);

		public static void RatingChanged(BindableObject bindable, object oldvalue, object newValue)
		{
			(bindable as RatingDisplay).BuildPictograms();
		}

		public float Rating
		{
			get { return (float)GetValue(RatingProperty); }
			set { 
                // Values above 5 are capped at 5; negative values pass through and make
                // BuildPictograms draw nothing.
                float near = value > 5 ? 5 : value;
				this.SetValue(RatingProperty, near); 
			}
		}
		#endregion

		#region Binding

		public static readonly BindableProperty ClickableProperty =
			BindableProperty.Create("Clickable", typeof(bool), 
									typeof(RatingDisplay), false, BindingMode.TwoWay, null, ClickableChanged);

		public static void ClickableChanged(BindableObject bindable, object oldvalue, object newValue)
		{
			(bindable as RatingDisplay).BuildPictograms();
		}

		public bool IsClickable
		{
			get { return (bool)GetValue(ClickableProperty); }
			set { SetValue(ClickableProperty, value); }
		}
        #endregion

        /// <summary>
        /// These are plain properties, so changing them only shows after Rating or IsClickable
        /// changes again.
        /// </summary>
        public bool Clearable { get; set; }
        public bool ShowRatingText { get; set; }

		private void BuildPictograms()
		{
			Children.Clear();

			// Entry i sets Rating to i+1; clickIndex walks this list as stars are added, so each
			// full, half or empty star maps to its own position.
			List<Action<View>> onImageTaps = new List<Action<View>>();
			onImageTaps.Add((obj) => { Rating = 1; });
			onImageTaps.Add((obj) => { Rating = 2; });
			onImageTaps.Add((obj) => { Rating = 3; });
			onImageTaps.Add((obj) => { Rating = 4; });
			onImageTaps.Add((obj) => { Rating = 5; });
            onImageTaps.Add((obj) => { Rating = 6; });

			int clickIndex = 0;



			if (Rating >= 0)
			{
                // Doubling and rounding snaps to half steps: 3.7 gives 7, so stars is 3, one half
                // star follows and one empty star completes the five.
                double rating = Math.Round(Rating * 2);
                double stars = Math.Floor(rating / 2);
				for (int i = 0; i < stars; i++)
				{
                    Children.Add(GetPictogram("star.png", IsClickable ? onImageTaps[clickIndex] : null));
					clickIndex++;
				}

				if (stars != rating / 2)
				{
                    Children.Add(GetPictogram("star_half.png", IsClickable ? onImageTaps[clickIndex] : null));
					clickIndex++;
                    stars ++;
				}

                for (int i = (int)stars; i < 5; i++)
				{
					Children.Add(GetPictogram("star_empty.png", IsClickable ? onImageTaps[clickIndex] : null));
					clickIndex++;
				}

                // Clearable takes precedence over ShowRatingText; at Rating 0 a 26-wide blank box
                // keeps the space that the delete button would use.
                if (Clearable)
                {
                    if (Rating > 0)
                    {
                        Action<View> onDelImageTap = null;
                        onDelImageTap = (obj) => { Rating = 0; };
                        var delPicto = GetPictogram("delete_rating.png", IsClickable ? onDelImageTap : null);
                        delPicto.Margin = new Thickness(6, 0, 0, 0);
                        Children.Add(delPicto);
                    }
                    else
                    {
                        Children.Add(new BoxView { WidthRequest = 26, Margin = new Thickness(6, 0, 0, 0) });
                    }
                }
                else if (ShowRatingText)
                {
                    if (Rating > 0)
                    {
                        // The "0.0" format shows one decimal place, so a rating of 4 appears as
                        // (4.0).
                        var rateLabel = new DallelinLabel
                        {
                            TextColor = Color.White,
                            FontSize = 16,
                            IsBold = true,
                            Text = "(" + Rating.ToString("0.0") + ")",
                            Margin = new Thickness(6, 0, 0, 0)
                        };
                        Children.Add(rateLabel);
                    }
                }

            }
		}

    }
}
