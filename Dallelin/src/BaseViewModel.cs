/*
 * Base for view models that exposes an IsLoading flag with change notification and wraps server
 * calls so exceptions are logged and turned into messages instead of propagating. ServerRequest
 * reports a failure through the errorHandler delegate and a false result. The obsolete
 * PrepareServerData puts the message in the returned page data instead.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Xamarin.Forms;
using Nito.AsyncEx;
using System.Threading.Tasks;

namespace Dallelin
{
    public  class BaseViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// ServerRequest awaits this with the message of a failed call, so it must be assigned
        /// before a call can fail.
        /// </summary>
        protected ErrorHandler errorHandler;
        protected INavigation navigation;
        private bool isLoading;
        public event PropertyChangedEventHandler PropertyChanged;
        public virtual bool IsLoading
        {
            get { return isLoading; }
            // Raises PropertyChanged on every assignment, even when the value is unchanged.
            set
            {
                isLoading = value;

                OnPropertyChanged();
            }
        }
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));

            }
        }

        protected async Task<bool> ServerRequest(bool silentOnError, Func<Task> serverAction)
        {
            bool failed = false;
            Exception ex=null;
            IsLoading = true;
            try
            {
                await serverAction.Invoke();
            }
            catch (Exception e)
            {
                Logger.LogServerResponse<DefaultLogFilter>(e);
                ex = e;
                failed = true;
            }
            finally
            {
                // Cleared in finally whether or not the action threw, and before the error handler
                // runs.
                IsLoading = false;
            }

            // The exception is not rethrown, so callers learn of the failure only through the
            // false result.
            if (ex != null)
                await errorHandler(GUIHelperTools.GetServerErrorString(ex));

            return !failed;
        }

        //Use pageloaders
        [Obsolete("Use PageLoaders")]
        protected static async Task<T> PrepareServerData<T>(Func<Task<T>> serverAction) where T:BasePageData,new()
        {
         

            T ret;

            try
            {
                ret = await serverAction.Invoke();
            }
            catch (Exception e)
            {

                Logger.LogServerResponse<DefaultLogFilter>(e);
                // Returns a fresh T carrying the message, so callers check ErrorMessage rather
                // than catching.
                ret = new T
                {
                    ErrorMessage = GUIHelperTools.GetServerErrorString(e)
                };
            }

            return ret;
        }
    }
}
