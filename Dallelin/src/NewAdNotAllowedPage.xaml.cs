/*
 * Shows a page whose view model gets the page's error callback and navigation before the XAML
 * loads.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class NewAdNotAllowedPage : DallelinPage
	{
		public NewAdNotAllowedPage()
		{
			BindingContext = new NewAdNotAllowedViewModel(ErrorReturned, Navigation);
			InitializeComponent();
		}
	}
}
