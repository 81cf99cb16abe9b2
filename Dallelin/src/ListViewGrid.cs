 /*
  * A padded grid with one star column, equal side padding on both sides, and a platform-dependent
  * background.
  */
 using Xamarin.Forms;
 
 namespace Dallelin
 {
 
 	  public class ListViewGrid : PaddedGrid
 	  {
 		    public ListViewGrid() : base(StyleGuide.StandardGridLeftPadding, StyleGuide.StandardGridLeftPadding, 1)
 		    {
 			      BackgroundColor = App.IsIos ? StyleGuide.IosLightAndBackgroundColor : StyleGuide.WhiteColor;
 			      Padding = new Thickness(0.0, 0, 0.0, 0);
 		    } // ctor
 	  } // ListViewGrid
 
 }
