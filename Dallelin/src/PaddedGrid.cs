 /*
  * A Grid that builds its columns from optional fixed-width side padding around equal star
  * columns. It keeps a row count whose change rebuilds the rows as auto-height definitions. With a
  * nonzero left padding, content columns start at index 1; for example, PaddedGrid(16, 16, 2)
  * creates four columns: 16, *, *, 16.
  */
 using System;
 using Xamarin.Forms;
 using System.Linq;
 
 namespace Dallelin
 {
 	  public class PaddedGrid : Grid
 	  {
 
 		    /// <summary>
 		    /// No row definitions exist until Rows is set to a new value, since the constructor
 		    /// builds only columns.
 		    /// </summary>
 		    int _Rows = 0;
 
 		    public int Rows
 		    {
 			      get { return _Rows; }
 
 			      set
 			      {
 				        // Setting the same count again does not rebuild the rows.
 				        if (_Rows != value)
 				        {
 					          _Rows = value;
 					          BuildGrid();
 				        }
 			      }
 		    } // Rows
 
 		    public PaddedGrid(int leftPadding, int rightPadding, int innerColumnCount)
 		    {
 			      HorizontalOptions = LayoutOptions.FillAndExpand;
 			      VerticalOptions = LayoutOptions.FillAndExpand;
 
 			      RowSpacing = 0;
 
 			      var cd = new ColumnDefinitionCollection();
 			      // A zero padding adds no column at all rather than a zero-width one, which
 			      // shifts the indices of later columns.
 			      if (leftPadding != 0) cd.Add(new ColumnDefinition { Width = new GridLength(leftPadding) });
 			      foreach (var item in Enumerable.Range(0, innerColumnCount))
 				        cd.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
 			      if (rightPadding != 0) cd.Add(new ColumnDefinition { Width = new GridLength(rightPadding) });
 
 			      ColumnDefinitions = cd;
 		    } // ctor
 
 		    void BuildGrid()
 		    {
 			      var rdCollection = new RowDefinitionCollection();
 			      foreach (var item in Enumerable.Range(0, _Rows))
 				        rdCollection.Add(new RowDefinition { Height = GridLength.Auto });
 			      RowDefinitions = rdCollection;
 		    } // BuildGrid
 
 	  } // PaddedGrid
 
 }
