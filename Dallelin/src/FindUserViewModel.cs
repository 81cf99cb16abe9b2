/*
 * View model with a bindable user-name field and a command whose lambda captures the constructor's
 * navigation object and passes it to SearchUser.
 */
using Microsoft.Maui.Controls;
using System.Windows.Input;

namespace Dallelin
{
	public class FindUserViewModel 
	{
		public FindUserViewModel(Microsoft.Maui.Controls.INavigation nav)
		{
			this.SearchUserCommand = new Microsoft.Maui.Controls.Command(() => { SearchUser(nav); });
		}

		private void SearchUser(INavigation nav)
		{
		}
		public ICommand SearchUserCommand { get; private set; }
		public string SearchedUserName { get; set; }
	}
}
