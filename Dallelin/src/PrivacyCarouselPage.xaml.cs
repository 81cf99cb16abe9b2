/*
 * Builds a page whose binding context is a privacy-carousel view model, created from the contract
 * type, privacy list and success callback together with the page's ErrorReturned and Navigation. A
 * converter maps an AcceptedEnum to a radio-group index and back, so the choice shown and the
 * choice stored stay in step.
 */
using System;
using Xamarin.Forms;

namespace Dallelin
{
    public partial class PrivacyCarouselPage : DallelinPage
    {
        /// <summary>
        /// Holds the same instance that is assigned as the BindingContext.
        /// </summary>
        private PrivacyCarouselViewModel ViewModel;
        
        public PrivacyCarouselPage(AcceptContractType type, GDPRPrivacyList privacylist, Action onSuccessAction)
        {
            BindingContext = ViewModel = new PrivacyCarouselViewModel(ErrorReturned, Navigation, type, privacylist,
                onSuccessAction);

            InitializeComponent();
        }
    }
    
	public class AcceptedConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The radio group's index 0 is the negative button and 1 the positive one. A value that
            // is not an AcceptedEnum, including null, displays as -1 (no button), the same as an
            // undecided contract.
            if (value is AcceptedEnum)
            {
                switch ((AcceptedEnum)value)
                {
                    case AcceptedEnum.NotAccepted:
                        return 0;
                    case AcceptedEnum.Accepted:
                        return 1;
                    // Unselected, or any other enum value, clears the selection.
                    default:
                        return -1;
                    
                }
            }

            return -1;
            
        }

        /// <summary>
        /// Mirrors Convert: 0 gives NotAccepted and 1 gives Accepted. Any other int, a non-int or
        /// null gives Unselected, so -1 round-trips to Unselected.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is int)
            {
                
                if ((int)value == 0)
                {
                    return AcceptedEnum.NotAccepted;
                }
                if ((int) value == 1)
                {
                    return AcceptedEnum.Accepted;
                }

            }

            return AcceptedEnum.Unselected;
        }
		
    }
}
