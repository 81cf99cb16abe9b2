/*
 * Shows a rating form whose view model is handed the page's Validate check, navigation and an
 * error handler, and records whether the rating came from a driver.
 */
using System;

using Xamarin.Forms;

namespace Dallelin
{
    public partial class NewRatingPage : DallelinPage
    {
        private bool isDriver;
        private NewRatingViewModel viewModel;

        public NewRatingPage(MissingRating mr, bool isFailed)
        {
            BindingContext = viewModel = new NewRatingViewModel(ErrorReturned, Navigation, mr, Validate, isFailed);
			isDriver = mr.IsDriver;
			InitializeComponent();
        }

		private bool Validate() {

			// Because | binds tighter than &&, the editor's error flag is set only when images 1
			// and 2 are both unselected; the result is false then if image 3 is unselected or the
			// text is empty.
			return !(viewModel.Image1Selected == false && viewModel.Image2Selected == false && viewModel.Image3Selected == false | (ReviewTextEditor.HasError = String.IsNullOrEmpty(viewModel.ReviewText)));
		}



		private int GetNotNull(DallelinRadioGroup radio)
		{
			// Index 1 maps to 0; every other index, including -1 or 2, maps to 1.
			if (radio.SelectedIndex == 1)
			{
				return 0;
			}
			else
			{
				return 1;
			}
		}

        public void RadioValueChanged(object sender, EventArgs e)
        {
		}
    }
}
