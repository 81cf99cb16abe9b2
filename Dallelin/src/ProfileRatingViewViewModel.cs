using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Dallelin
{
    using System.Windows.Input;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    /// <summary>
    /// Number of received ratings of each kind. A kind missing from the source stays 0.
    /// </summary>
    public class UserProfileRatingCounts
    {
        public int Positive;
        public int Negative;
        public int Neutral;

        public UserProfileRatingCounts()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserProfileRatingCounts"/> class from a User object. 
        /// </summary>
        /// <param name="user">An instance of User class containing Statistics.</param>
        public UserProfileRatingCounts(User user)
        {
            this.FillFromUser(user);
        }

        /// <summary>
        /// Converts User Statistics to the rating counts. 
        /// </summary>
        /// <param name="user">An instance of User class containing Statistics.</param>
        private void FillFromUser(User user)
        {
            UserStatisticPiece piece;
            int posCount = 0, neutCount = 0, negCount = 0;
            // Each statistic is optional. A missing key leaves its count at 0 rather than failing.
            if (user.Statistics.TryGetValue((int)StatisiticsTypeEnum.RatingNegative, out piece))
            {
                negCount = System.Convert.ToInt32(piece.Value);
            }

            if (user.Statistics.TryGetValue((int)StatisiticsTypeEnum.RatingNeutral, out piece))
            {
                neutCount = System.Convert.ToInt32(piece.Value);
            }

            if (user.Statistics.TryGetValue((int)StatisiticsTypeEnum.RatingPositive, out piece))
            {
                posCount = System.Convert.ToInt32(piece.Value);
            }

            this.Positive = posCount;
            this.Negative = negCount;
            this.Neutral = neutCount;
        }
    }

    /// <summary>
    /// Pages through the ratings a user received, with three toggleable filters: index 0 is
    /// positive, 1 neutral, 2 negative. Pages hold 10 items.
    /// </summary>
    public class ProfileRatingViewViewModel : BaseViewModel, IRefreshable
    {
        private User user;
        private const double FullOpacity = 1;
        private const double InactiveOpacity = 0.25;
        private UserProfileRatingCounts ratingCounts;
        /// <summary>
        /// currentPage starts at 0. maxPage limits LoadMore. The per-kind limits are used only
        /// while filtering.
        /// </summary>
        private int currentPage, maxPage, posMaxPage, neuMaxPage, negMaxPage;
        /// <summary>
        /// Index order (positive, neutral, negative) matches Image1..3Opacity and the request order
        /// in ReloadList.
        /// </summary>
        private bool[] filterOn = new bool[3];

        /// <summary>
        /// Flag to determine whether to show all ratings or just ones with selected filter
        /// </summary>
        private bool ShowAllRatings = true;

        public ProfileRatingViewViewModel(ErrorHandler handler, User user1, int selectedFilter, bool thisIsMyself)
        {
            this.user = user1;
            this.errorHandler = handler;
            this.ThisIsMyself = thisIsMyself;
            this.OnPropertyChanged("ThisIsMyself");

            this.Ratings = new Common.SmartCollection<Rating>();
            this.OnPropertyChanged("Ratings");

            this.filterOn[0] = true;
            this.filterOn[1] = true;
            this.filterOn[2] = true;
            this.ShowAllRatings = true;
            this.RefreshFilterOpacities();

            // The parameter is the filter index as a string, "0" to "2". A non-numeric or
            // out-of-range value throws here.
            this.FilterCommand = new Command<string>(index => 
            {
                this.filterOn[System.Convert.ToInt32(index)] = ! this.filterOn[System.Convert.ToInt32(index)];

                // Only all three on counts as unfiltered. All three off takes the filtered branch,
                // where no kind is requested, so the list becomes empty.
                this.ShowAllRatings = this.filterOn[0] && this.filterOn[1] && this.filterOn[2];

                this.RefreshFilterOpacities();
                // The result is not awaited. Each toggle restarts the list from page 0.
                Common.TaskExtensions.Forget(this.ResetList(false));
            });

            Common.TaskExtensions.Forget(LoadFirstTime(selectedFilter));
        }

        #region IRefreshable implementation

        /// <summary>
        /// Refresh request; the list is not reloaded here.
        /// </summary>
        /// <param name="sender">Who requested the refresh?</param>
        /// <param name="silentOnError">Is it not neccessary to display an alert message in case of an error?</param>
        public void Refresh(RefreshManager sender, bool silentOnError)
        {
        }

        #endregion

        private void RefreshFilterOpacities()
        {
            // Active filters show at full opacity and inactive ones at 0.25.
            this.Image1Opacity = this.filterOn[0] ? 1 : InactiveOpacity;
            this.Image2Opacity = this.filterOn[1] ? 1 : InactiveOpacity;
            this.Image3Opacity = this.filterOn[2] ? 1 : InactiveOpacity;
            this.OnPropertyChanged("Image1Opacity");
            this.OnPropertyChanged("Image2Opacity");
            this.OnPropertyChanged("Image3Opacity");
        }

        /// <summary>
        /// Resets the whole list.
        /// </summary>
        /// <returns>The list pager is reloaded.</returns>
        /// <param name="silentOnError">Should user be notified when server request gets an error?</param>
        private async Task<bool> ResetList(bool silentOnError)
        {
            // Every per-kind limit goes back to 0 so that page 0 passes the "currentPage <= limit"
            // check for each active kind.
            this.currentPage = 0;
            this.maxPage = 0;
            this.posMaxPage = 0;
            this.neuMaxPage = 0;
            this.negMaxPage = 0;

            // fetch the new list
            return await this.ReloadList(true, silentOnError);
        }

        /// <summary>
        /// Reloads first time.
        /// </summary>
        /// <returns>The first time.</returns>
        /// <param name="selectedFilter">Selected filter.</param>
        private async Task LoadFirstTime(int selectedFilter)
        {
            // The first load is always unfiltered. The per-kind counts are fetched only on the
            // unfiltered path, so this step is what fills the count labels even when a filter was
            // preselected.
            await this.ResetList(false);
            // A selectedFilter outside 0..2, for example -1, keeps all filters on and skips the
            // second load.
            if (selectedFilter > -1 && selectedFilter < 3)
            {
                this.filterOn[0] = false;
                this.filterOn[1] = false;
                this.filterOn[2] = false;
                this.filterOn[selectedFilter] = true;
                this.ShowAllRatings = false;
                this.RefreshFilterOpacities();

                await this.ResetList(false);
            }
        }

        /// <summary>
        /// Loads more. Please pass the result to the child list view!
        /// </summary>
        public async Task<bool> LoadMore()
        {
            // Moves to the next page only while currentPage is below maxPage. Past that, nothing
            // is requested.
            if (this.currentPage < this.maxPage)
            {
                this.currentPage++;
                return await this.ReloadList(false, false);
            }

            return true; // no more data, no need to reload
        }

        /// <summary>
        /// Reloads the list.
        /// </summary>
        /// <returns>The list.</returns>
        /// <param name="reset">If set to <c>true</c> the Ratings list will be reset.</param>
        /// <param name="silentOnError">Should user be notified when server request gets an error?</param>
        private async Task<bool> ReloadList(bool reset, bool silentOnError)
        {
            await this.ServerRequest(silentOnError, async () =>
            {
                List<Rating> newList = new List<Rating> ();
                RatingResultList res = null;
                if (this.ShowAllRatings)
                {
                    res = await RatingManager.Instance.GetRatings(this.currentPage, this.user.ID);
                    newList.AddRange(res.Data);
                    // 10 is the page size used for every page count in this class.
                    this.maxPage = GUIHelperTools.SearchResultCountToPageCount(res.Count, 10);

                    // Counts are fetched once and then reused. If the fetch fails they stay null,
                    // and the next unfiltered reload tries again.
                    if (this.ratingCounts == null)
                    {
                        await this.FetchratingCounts();
                    }

                    if (this.ratingCounts != null)
                    {
                        this.PositiveCount = this.ratingCounts.Positive.ToString();
                        this.NeutralCount = this.ratingCounts.Neutral.ToString();
                        this.NegativeCount = this.ratingCounts.Negative.ToString();
                        this.OnPropertyChanged("PositiveCount");
                        this.OnPropertyChanged("NeutralCount");
                        this.OnPropertyChanged("NegativeCount");
                    }
                }
                else
                {
                    // Each active kind is requested separately for the same page number and
                    // appended in the order positive, neutral, negative. One page can therefore
                    // hold up to 30 mixed items. A kind past its own last page is skipped.
                    if (this.filterOn[0] && this.currentPage <= this.posMaxPage)
                    {
                        res = await RatingManager.Instance.GetRatingsByType(this.user.ID, RatingValueEnum.Positive, this.currentPage);
                        newList.AddRange(res.Data);
                        this.posMaxPage = GUIHelperTools.SearchResultCountToPageCount(res.Count, 10);
                    }

                    if (this.filterOn[1] && this.currentPage <= this.neuMaxPage)
                    {
                        res = await RatingManager.Instance.GetRatingsByType(this.user.ID, RatingValueEnum.Neutral, this.currentPage);
                        newList.AddRange(res.Data);
                        this.neuMaxPage = GUIHelperTools.SearchResultCountToPageCount(res.Count, 10);
                    }

                    if (this.filterOn[2] && this.currentPage <= this.negMaxPage)
                    {
                        res = await RatingManager.Instance.GetRatingsByType(this.user.ID, RatingValueEnum.Negative, this.currentPage);
                        newList.AddRange(res.Data);
                        this.negMaxPage = GUIHelperTools.SearchResultCountToPageCount(res.Count, 10);
                    }

                    // Takes the largest per-kind limit, so LoadMore continues while any active
                    // kind still has pages. Inactive kinds keep 0 from the reset.
                    this.maxPage = System.Math.Max(this.posMaxPage, System.Math.Max(this.neuMaxPage, this.negMaxPage));
                }

                // A reset replaces the whole list. Otherwise the new page is appended.
                if (reset)
                {
                    this.Ratings.Reset(newList);
                }
                else
                {
                    this.Ratings.AddRange(newList);
                }
            });

            return true;
        }

        /// <summary>
        /// Performs 3 requests to fetch total counts for each category
        /// </summary>
        /// <returns>void.</returns>
        private async Task FetchratingCounts()
        {
            try
            {
                // The three page-0 requests run concurrently. Only each result's Count is used.
                Task<RatingResultList> positiveTask = RatingManager.Instance.GetRatingsByType(this.user.ID, RatingValueEnum.Positive, 0);
                Task<RatingResultList> neutralTask = RatingManager.Instance.GetRatingsByType(this.user.ID, RatingValueEnum.Neutral, 0);
                Task<RatingResultList> negativeTask = RatingManager.Instance.GetRatingsByType(this.user.ID, RatingValueEnum.Negative, 0);            

                await Task.WhenAll(positiveTask, neutralTask, negativeTask);

                // Counts are stored only when all three results are present. Otherwise
                // ratingCounts keeps its previous value.
                if (positiveTask.Result != null && neutralTask.Result != null && negativeTask.Result != null)
                {
                    this.ratingCounts = new UserProfileRatingCounts
                    {
                        Positive = positiveTask.Result.Count,
                        Neutral = neutralTask.Result.Count,
                        Negative = negativeTask.Result.Count
                    };
                }
            }
            catch (System.Exception ex)
            {
                // The failure is logged and not rethrown, so the list load still goes on. The
                // count labels keep their old text.
                Logger.LogException<DefaultLogFilter>(ex);
                this.ratingCounts = null;
            }
        }

        /// <summary>
        /// Deletes the rating answer.
        /// </summary>
        /// <returns>The rating answer.</returns>
        /// <param name="rating">Rating.</param>
        public async Task DeleteRatingAnswer(Rating rating)
        {
            // Ignored while a request is running, so repeated taps send only one delete.
            if (this.IsLoading)
            {
                return; // prevent multiple clicks
            }

            await this.ServerRequest(false, async () => 
            {
                await RatingManager.Instance.DeleteRatingReply(rating.ID);
                // Runs only after the server delete returned without throwing.
                rating.AnswerDeleted();
            });
        }

        #region PROPERTIES

        /// <summary>
        /// Gets or sets the ratings.
        /// </summary>
        /// <value>The ratings.</value>
        public Common.SmartCollection<Rating> Ratings
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets a value indicating whether the profile belongs to the current user.
        /// </summary>
        /// <value><c>true</c> if the profile is the current user's; otherwise, <c>false</c>.</value>
        public bool ThisIsMyself
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the filter command.
        /// </summary>
        /// <value>The filter command.</value>
        public ICommand FilterCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the image1 opacity.
        /// </summary>
        /// <value>The image1 opacity.</value>
        public double Image1Opacity
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the image2 opacity.
        /// </summary>
        /// <value>The image2 opacity.</value>
        public double Image2Opacity
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the image3 opacity.
        /// </summary>
        /// <value>The image3 opacity.</value>
        public double Image3Opacity
        {
            get;
            private set;
        }

        /// <summary>
        /// gets the negativeCount count.
        /// </summary>
        /// <value>negative count.</value>
        public string NegativeCount
        {
            get;
            private set;
        }

        /// <summary>
        /// gets the neutral count.
        /// </summary>
        /// <value>The neutral count.</value>
        public string NeutralCount
        {
            get;
            private set;
        }

        /// <summary>
        /// gets the positive count.
        /// </summary>
        /// <value>The positive count.</value>
        public string PositiveCount
        {
            get;
            private set;
        }

        #endregion
    }
}
