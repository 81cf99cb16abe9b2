/*
 * Code-behind for a page with build-time compiled XAML, built by InitializeComponent.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class UserProfilePage : DallelinPage
	{
		public UserProfilePage()
		{
			InitializeComponent();
		}
	}
}
