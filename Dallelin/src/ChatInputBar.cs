/*
 * An empty Grid subclass that adds no children, layout or behaviour.
 */
using Xamarin.Forms;

namespace Dallelin
{
    public class ChatInputBar : Grid
    {
        public ChatInputBar()
        {
        }
    }
}
