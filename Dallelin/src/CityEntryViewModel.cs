/*
 * Backs a city or place search page. Typing into Value starts a delayed suggestion lookup, either
 * through the HERE web communicator or a locally registered IAutoComplete provider, and the hits
 * fill ResultPredictions. SelectResult then fetches extra details for the chosen item, hands it to
 * the caller's callback and closes the page. Two counters coordinate overlapping lookups:
 * waitingCounter drops requests superseded during the delay, and completedSuggestions stops an
 * older response from overwriting a newer one that already arrived.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Common;
using Xamarin.Forms;

namespace Dallelin
{
	public class CityEntryViewModel : BaseViewModel
	{
		#region Properties

        public SmartCollection<ILocationOrPlace> ResultPredictions { get; } = new SmartCollection<ILocationOrPlace>();

        #endregion

        /// <summary>
        /// Resolved only when the web server is not used and stays null otherwise; FetchSuggestions
        /// reads it only on the non-web branch.
        /// </summary>
        IAutoComplete autoCompleteProvider;

        #region Constructors

		Action<bool, ILocationOrPlace> _onNewValue;
		bool _useHereWebServer;

        public CityEntryViewModel(INavigation nav, string oldValue, string hintDetail, bool useWebserver,Action<bool, ILocationOrPlace> onNewValue)
		{
			//if not using web, get local provider first
			if (!useWebserver)
			{
				autoCompleteProvider = DependencyService.Get<IAutoComplete>();
			}

			_onNewValue = onNewValue;
			_useHereWebServer = useWebserver;

			navigation = nav;
			// Assigned after the provider and flag because its setter starts a suggestion fetch
			// that reads them.
			Value = oldValue;
			HintDetailText = hintDetail;
		}

		/// <summary>
		/// Counter values whose results were applied. A response is dropped if any later counter is
		/// already here: if request 2 is applied first, request 1's late result is ignored.
		/// </summary>
		List<int> completedSuggestions = new List<int>();
		/// <summary>
		/// Incremented on every qualifying call, and each call remembers its own value so it can
		/// detect newer keystrokes.
		/// </summary>
		int waitingCounter=0;

        public async Task SelectResult(ILocationOrPlace selItem)
		{
			if (selItem != null)
			{
				IsLoading = true;

				//try to get extended info from HERE live
				var selectedData = await selItem.FetchDetails();

				// Falls back to the item as given when no extended details come back.
				if (selectedData == null)
				{
					selectedData = selItem;
				}

				_onNewValue(true, selectedData);
				await navigation.PopAsync();
				IsLoading = false;
			}
		}

		public async Task FetchSuggestions(string query)
		{
			//wait, maybe we receive a new keypress in the meantime
			if (query != null && query.Length >= RegionalSettings.AutoCompleteMinimumCharacters)
			{
				waitingCounter++;
				var startCounter = waitingCounter;

				await Task.Delay(300);
				// Typing "Ber" then "Berl" within 300 ms gives counters 1 and 2. Call 1 wakes,
				// sees 2 > 1 and returns before any lookup.
				if (waitingCounter>startCounter)
				{
					//already newer request, return;
					return;
				}

				//show loader
				IsLoading = true;

				try
				{
                    List<ILocationOrPlace> result = null;

					//direct to HERE if selected
					if (_useHereWebServer)
					{
						result = await HEREServerCommunicator.Instance.GetAutoCompleteFromHEREWeb(query, RegionalSettings.AutoCompleteMaximumResults);
					}
					else
					{
						result = await autoCompleteProvider.GetAutoComplete(query, RegionalSettings.AutoCompleteMaximumResults);
					}					

					if (!completedSuggestions.Any(x => x > startCounter))
                    {
                        //add the missing Poi data to our cache
                        //Our DB contains these already, gotta fetch the missing ones from the server
                        if(result != null)
                        {
                            // The cache is updated before the list is reset. The reset is posted
                            // to the main thread because the collection is bound to the UI.
                            HereLibHelperTools.AddMissingPois(query, result, LocalSettingsManager.Instance.PoiCache);
                            Device.BeginInvokeOnMainThread(()=> {
                                ResultPredictions.Reset(result);
                            });
                        }
                        else
                        {
						    ResultPredictions.Clear();
                        }
						completedSuggestions.Add(startCounter);
                    }
                    else
                    {
                    	Logger.Log(LogLevel.Info, "Autocomplete request results disregarded due to already loaded newer request", "FetchSuggestions");
                    }
				}
				catch (Exception e) {
					Logger.LogException(e, "FetchSuggestions");
				}
				finally {
					IsLoading = false;
				}
			}
		}

        #endregion

        #region Databinding

        string _value;
        public string Value
        {
            get { return _value; }
            set
            {
                if (value != _value)
                {
                    _value = value;
                    OnPropertyChanged(nameof(Value));
                    // The setter does not wait for the lookup, so rapid edits overlap and rely on
                    // the two counters.
                    FetchSuggestions(_value).Forget();
                }
            }
        }

		string _hintDetailText;
		public string HintDetailText
		{
			get { return _hintDetailText; }
			set
			{
				if (value != _hintDetailText)
				{
					_hintDetailText = value;
					OnPropertyChanged(nameof(HintDetailText));
				}
			}
		}

        #endregion
    }
}
