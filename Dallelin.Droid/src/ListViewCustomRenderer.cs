/*
 * List view renderer that moves the native list to its first row each time it is attached to a
 * window. Exceptions thrown during layout are caught and logged as warnings instead of being
 * allowed to propagate.
 */
using Xamarin.Forms.Platform.Android;

namespace Dallelin.Droid{
    
    public class ListViewCustomRenderer : ListViewRenderer
    {
        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            this.Control.SetSelection(0);
        }


      public ListViewCustomRenderer(Android.Content.Context cnt): base (cnt)
        {
        }
      protected override void OnLayout(bool changed, int l, int t, int r, int b)
      {
        // prevent unfixed bug in forms framework
        try{
          base.OnLayout(changed, l, t, r, b);
        }catch(System.Exception e){
          // When this runs, the rest of that layout pass is skipped, and the full exception text
          // goes into the log.
          Logger.Log<DefaultLogFilter>(LogLevel.Warning, "Xamarin Forms ScrollTo Exception occured, unfixed bug in forms: " +e);
        }
      }
    }
}
