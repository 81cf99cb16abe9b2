/*
 * Two Xamarin.Forms controls: an Image that shows a tracking border graphic only on iOS, and an
 * Editor whose placeholder comes from a translation lookup and which carries a bindable HasError
 * flag. The translation is looked up once, when VernacularPlaceholder is assigned, and the result
 * is stored in Placeholder.
 */
using Xamarin.Forms;

using Vernacular;

namespace Dallelin
{
    public class TrackingRectangleImage : Image
	{
        public TrackingRectangleImage()
        {
            // On any other platform Source is never set, so the image shows nothing there.
            if (Device.RuntimePlatform == Device.iOS)
                Source = "border_tracking.png";
        }
	}

    #region DallelinEditor

    public class DallelinEditor : Editor
    {
        public DallelinEditor()
        {
            
        }

        string _vernacularPlaceholder;
        public string VernacularPlaceholder
        {
            get
            {
                return _vernacularPlaceholder;
            }
            set
            {
                _vernacularPlaceholder = value;
                // The backing field keeps the untranslated key, so the getter returns the key
                // rather than the translated Placeholder text.
                Placeholder = Catalog.GetString(_vernacularPlaceholder);
            }
        }

        #region DallelinEditor HasError

        /// <summary>
        /// Defaults to false, flows one way from a binding source, and calls HasErrorChanged each
        /// time the value actually changes.
        /// </summary>
        public static readonly BindableProperty HasErrorProperty = BindableProperty.Create(
            propertyName: "HasError",
            returnType: typeof(bool),
            declaringType: typeof(DallelinEditor),
            defaultValue: false,
            defaultBindingMode: BindingMode.OneWay,
            validateValue: null,
            propertyChanged: HasErrorChanged);

        public bool HasError
        {
            set
            {
                SetValue(HasErrorProperty, value);
            }
            get
            {
                return (bool)GetValue(HasErrorProperty);
            }
        }

        /// <summary>
        /// The cast fails if this is attached to a type other than DallelinEditor.
        /// </summary>
        public static void HasErrorChanged(BindableObject bindable, object oldvalue, object newValue)
        {
            var entry = (DallelinEditor)bindable;
        }

        #endregion 
    }

    #endregion 
}
