using Xamarin.Forms;

namespace Dallelin
{
    /// <summary>
    /// Eredeti Entry kiterjesztése. Beállítja a méreteket és a színeket,
    /// illetve HasError propertyval lehet neki beküldeni, hogy nem-e helyes / kitöltetlen ez.
    /// </summary>
    public class DallelinEntry : Entry
    {
        /// <summary>
        /// Defaults to false and binds two-way, so a view model bound to HasError also sees changes
        /// made from the view.
        /// </summary>
        public static readonly BindableProperty HasErrorProperty =
            BindableProperty.Create("HasError", typeof(bool), typeof(DallelinEntry), false, BindingMode.TwoWay);

        public DallelinEntry() : base()
        {
            this.HeightRequest = StyleGuide.EntryFieldsHeight;
            this.MinimumWidthRequest = StyleGuide.EntryFieldsMinimumWidth;
            this.PlaceholderColor = StyleGuide.EntryHintColor;
            this.FontSize = 16d;
        }

        /// <summary>
        /// Azt teszi lehetővé, hogy az XAML-ben ne Placeholder="{vernacular:Translate ...}" 
        /// hanem csak VernacularPlaceholder="{vernacular:Translate...}" legyen, és akkor
        /// ő csak a szöveget fogadja.
        /// </summary>
        public string VernacularPlaceholder
        {
            // Only the setter translates; the getter returns the already translated Placeholder,
            // so writing a read value back translates it again.
            set
            {
                this.Placeholder = Vernacular.Catalog.GetString(value);
            }

            get
            {
                return this.Placeholder;
            }
        }

        /// <summary>
        /// Van-e hiba.
        /// </summary>
        public bool HasError
        {
            get { return (bool)GetValue(HasErrorProperty); }
            set { SetValue(HasErrorProperty, value); }
        }
    }
}
