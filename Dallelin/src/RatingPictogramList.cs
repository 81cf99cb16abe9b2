/*
 * Shows a rating as a short row of pictograms. Setting the bindable Rating runs RatingChanged,
 * which rebuilds the children through GetPictogram: a trip-outcome icon first, then one emoji
 * picked by the rating value.
 */
using Xamarin.Forms;

namespace Dallelin
{    
    public class RatingPictogramList : PictogramList
    {        
        public RatingPictogramList()
        {
        }

        #region BINDABLE PROPERTIES

        public static readonly BindableProperty RatingProperty = BindableProperty.Create (
                                                                     propertyName: "Rating",
                                                                     returnType: typeof(Rating),
                                                                     declaringType: typeof(RatingPictogramList),
                                                                     defaultValue: null,
                                                                     defaultBindingMode: BindingMode.OneWay,
                                                                     propertyChanged: RatingChanged);

        /// <summary>
        /// Runs on every change of RatingProperty, including a change to null, so the icons always
        /// match the current rating.
        /// </summary>
        public static void RatingChanged (BindableObject bindable, object oldvalue, object newValue)
        {
            RatingPictogramList me = bindable as RatingPictogramList;
            me.BuildPictograms();
        }

        public Rating Rating
        {
            get {
                return (Rating) GetValue(RatingProperty);
            }
            set {
                SetValue(RatingProperty, value);
            }
        }

        #endregion


        private void BuildPictograms()
        {
            // Clearing first keeps the list at two icons after repeated changes. A null Rating
            // leaves it empty.
            this.Children.Clear();
            if (this.Rating != null)
            {
                // A successful trip shows the checkmark icon, otherwise the canceled icon.
                this.Children.Add(this.GetPictogram(this.Rating.TripSuccess ? "rating_ok_checkmark" : "rating_canceled", null));
                // rating icon
                if (this.Rating.RatingValue == RatingValueEnum.Positive)
                {
                    this.Children.Add(this.GetPictogram("rating_emoji_happy_small", null));
                }
                else if (this.Rating.RatingValue == RatingValueEnum.Neutral)
                {
                    this.Children.Add(this.GetPictogram("rating_emoji_neutral_small", null));
                }
                else
                {
                    // Every value other than Positive or Neutral, such as Negative, falls through
                    // to the sad icon.
                    this.Children.Add(this.GetPictogram("rating_emoji_sad_small", null));
                }
            }
        }
    }
}
