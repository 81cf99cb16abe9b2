 /*
  * View models list saved search templates: favourites and recents are taken from the
  * LocalSettingsManager singleton. The properties are plain auto-properties, so each method that
  * replaces Templates or NoFavorites raises the change notifications itself. Deleting a favourite
  * awaits the settings manager, then re-reads the list.
  */
 using System;
 using System.Linq;
 using System.Text;
 using System.Threading.Tasks;
 using Vernacular;
 
 namespace Dallelin
 {
 
 	  public abstract class TemplatesViewModel : BaseViewModel
 	  {
 
 		    public TemplatesViewModel()
 		    {
 		    } // ctor
 
 		    public SearchList Templates { get; protected set; }
 
 	  } // TemplatesViewModel
 
 	  public class FavouritesViewModel : TemplatesViewModel
 	  {
 		    public FavouritesViewModel() : base()
 		    {
 			      Templates = LocalSettingsManager.Instance.Favourites;

 			      NoFavoritesText = Catalog.GetString("You can save a favourite search: on the SEARCH tab use SHOW OPTIONS, then on the bottom set the \"Save to Favourites\" switch");
 			      // NoFavorites must be recomputed whenever Templates is replaced, or the
 			      // empty-state text goes stale.
 			      NoFavorites = !Templates.Any();

 			      OnPropertyChanged("NoFavorites");
 			      OnPropertyChanged("NoFavoritesText");
 		    } // ctor

 		    public async Task DeleteTemplate(SearchTemplate searchTemplate)
 		    {
 			      // The list is re-read only after the deletion completes, so the view never shows
 			      // the removed entry.
 			      await LocalSettingsManager.Instance.DeleteFromList(searchTemplate);
 			      Templates = LocalSettingsManager.Instance.Favourites;
 			      NoFavorites = !Templates.Any();

 			      OnPropertyChanged("NoFavorites");
 			      OnPropertyChanged("Templates");
 		    } // DeleteTemplate

 		    public void RefreshTemplates()
 		    {
 			      Templates = LocalSettingsManager.Instance.Favourites;
 			      NoFavorites = !Templates.Any();

 			      OnPropertyChanged("Templates");
 			      OnPropertyChanged("NoFavorites");
 		    }

 		    public string NoFavoritesText { get; set; }
 		    public bool NoFavorites { get; set; }
 	  } // FavouritesViewModel

 	  public class RecentsViewModel : TemplatesViewModel
 	  {
 		    public RecentsViewModel() : base()
 		    {
 			      Templates = LocalSettingsManager.Instance.Recents;
 		    } // ctor
 	  } // RecentsViewModel

 }
