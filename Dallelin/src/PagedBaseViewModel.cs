/*
 * Adds pull-to-refresh to a data page view model: the command resets the app's refresh timer, then
 * reloads through the subclass's ResetList while IsPullRefreshing is true.
 */
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Dallelin
{
    public abstract class PagedBaseViewModel<PageDataType> : DataPageBaseViewModel<PageDataType> where PageDataType: class, IPageData
    {

		protected abstract Task<bool> ResetList(bool silentOnError);

        public PagedBaseViewModel()
        {
			PullRefreshCommand = new Command (async () => {
				await PullToRefresh();
			});

        }


		protected virtual async Task PullToRefresh()
		{
			if (App.RefreshManager != null){
				App.RefreshManager.ResetRefreshTimer(this);
			}

			IsPullRefreshing = true;
			// Passing false means ResetList should not stay silent on errors.
			await ResetList(false);

			IsPullRefreshing = false;
		}

		public ICommand PullRefreshCommand { get; private set; }
    }
}
