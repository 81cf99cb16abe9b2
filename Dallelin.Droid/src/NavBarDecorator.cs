/*
 * Android implementation of INavbarDecorator, registered as a Forms dependency; on this platform,
 * resetting the navigation bar does nothing.
 */
using Xamarin.Forms;
using Dallelin;

[assembly: Xamarin.Forms.Dependency(typeof(Dallelin.Droid.NavBarDecorator))]
namespace Dallelin.Droid
{
    public class NavBarDecorator : INavbarDecorator
    {

        public NavBarDecorator()
        {
        }

        public void SetNavigationBarToDefault()
        {
            
        }

    }
}
