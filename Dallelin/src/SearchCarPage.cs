/*
 * A Search tab page combining a search form with favourites and recents tabs;
 * ActivateSearchTabWithTemplate refills the form from a template and brings that tab forward.
 */
using Dallelin;
using Xamarin.Forms;

namespace Dallelin
{
    public class SearchCarPage : DallelinTabbedPage, ISearchTabHandler
    {
        public FindCarPage searchStartPage;
        readonly FavouritesPage favoritesPage;
        readonly FavouritesPage recentsPage;

        public SearchCarPage()
        {
            Title = Vernacular.Catalog.GetString("Search");
            BackgroundColor = App.IsIos ? StyleGuide.IosLightAndBackgroundColor : StyleGuide.WhiteColor;

            searchStartPage = new FindCarPage();

            // Favourites and Recents share one page type, differing only in view model and title;
            // each receives this page as its first argument.
            favoritesPage = new FavouritesPage(this, new FavouritesViewModel()) { Title = Vernacular.Catalog.GetString("Favourites") };
            recentsPage = new FavouritesPage(this, new RecentsViewModel()) { Title = Vernacular.Catalog.GetString("Recents") };


            this.Children.Add(searchStartPage);
            this.Children.Add(favoritesPage);
            this.Children.Add(recentsPage);
        }

        public void ActivateSearchTabWithTemplate(SearchTemplate template)
        {
            // Fields are cleared first so values the template does not set are not left over from
            // the previous search.
            searchStartPage.ResetFields();
            searchStartPage.LoadTemplate(template);
            // The pop is not awaited, so the tab switch below starts while navigation may still be
            // running.
            if (Navigation.NavigationStack.Count > 0)
            {
                Navigation.PopToRootAsync();
            }

            SetCurrentPage(searchStartPage);
        }
    }
}
