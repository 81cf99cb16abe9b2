/*
 * Gives the XAML-compiled page a parameterless constructor that builds its XAML-defined controls.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FindCarResultPage : DallelinPage
    {
        public FindCarResultPage ()
        {
			InitializeComponent ();
		}

		
	}
}
