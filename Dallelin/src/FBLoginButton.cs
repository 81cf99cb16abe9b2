/*
 * Button subclass without members of its own, so it is a separate type.
 */
using Xamarin.Forms;

namespace Dallelin
{
	public class FBLoginButton: Button
	{
	}
}
