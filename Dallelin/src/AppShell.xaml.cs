/*
 * Application Shell whose constructor applies the markup from its paired XAML file.
 */
using Dallelin.Views;

namespace Dallelin
{
    public partial class AppShell : Shell
    {


        public AppShell()
        {
            InitializeComponent();
        }
    }
}
