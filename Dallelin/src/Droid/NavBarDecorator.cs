/*
 * Android implementation of INavbarDecorator whose reset method does nothing on this platform.
 */
using Android.Content;
using Dallelin;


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
