 /*
  * A pictogram strip bound to a BasicSearch that rebuilds its icons whenever a different search
  * object is assigned. Each filter set to Yes adds one icon in a fixed order. Highway also shows a
  * separate icon for No, so "don't care" shows none. A null search leaves the strip empty.
  */
 using System;
 using Xamarin.Forms;
 
 namespace Dallelin
 {
 	  public class SearchPictogramList : PictogramList
 	  {
 		    public SearchPictogramList()
 		    {
 		    } // ctor
 
 		    public BasicSearch Search
 		    {
 			      get { return (BasicSearch)GetValue(SearchProperty); }
 			      set { SetValue(SearchProperty, value); }
 		    } // Search
 
 		    /// <summary>
 		    /// Bindable properties raise propertyChanged only when the new value differs, so
 		    /// mutating the same BasicSearch in place does not rebuild the icons.
 		    /// </summary>
 		    public static readonly BindableProperty SearchProperty =
 			      BindableProperty.Create(nameof(Search), typeof(BasicSearch), typeof(SearchPictogramList),
 			                              default(BasicSearch),
 			                              BindingMode.OneWay, propertyChanged: SearchChanged);
 
 		    public static void SearchChanged(BindableObject bindable, object oldvalue, object newValue)
 		    {
 			      var list = (SearchPictogramList)bindable;
 			      list.BuildPictograms();
 		    } // SearchChanged
 
 		    void BuildPictograms()
 		    {
 			      try
 			      {
 				        // Children are cleared first so a rebuild never stacks icons from an
 				        // earlier search.
 				        Children.Clear();
 				        if (Search != null)
 				        {
 					          if (Search.AnimalFlag == SearchFilterEnum.Yes)
 						            Children.Add(GetPictogram("icn_pet_ad.png"));
 
 					          if (Search.HighWayFlag == SearchFilterEnum.Yes)
 						            Children.Add(GetPictogram("icn_highway_ad.png"));
 					          else if (Search.HighWayFlag == SearchFilterEnum.No)
 						            Children.Add(GetPictogram("icn_highway_ad_no.png"));
 
 					          if (Search.WomanFlag == SearchFilterEnum.Yes)
 						            Children.Add(GetPictogram("icn_female_ad.png"));
 
 					          if (Search.ComfortFlag == SearchFilterEnum.Yes)
 						            Children.Add(GetPictogram("icn_comfort_ad.png"));
 
 					          if (Search.ProfessionalFlag == SearchFilterEnum.Yes)
 						            Children.Add(GetPictogram("uzleti_flag.png"));
 
 					          if (Search.BikeFlag == SearchFilterEnum.Yes)
 						            Children.Add(GetPictogram("icn_bike_blue.png"));
 				        }
 			      } catch (Exception)
 			      {
 				        ;
 			      }
 		    } // BuildPictograms
 
 	  } // SearchPictogramList
 
 }
