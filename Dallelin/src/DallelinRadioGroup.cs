/*
 * A Grid that lays out one toggle button per DallelinRadioGroupItem, in a single row or, when
 * IsVertical is set, a single column, and tracks which buttons are pressed. RebuildItems is the
 * one place buttons are created: it reads Items, UseCapitals and SelectedIndex, and fills
 * itemButtons and the grid children in the same order, so a button's index in itemButtons equals
 * its item's index. Clicks go to HandleClicked, which writes SelectedIndex when InGroup is true or
 * SelectedIndices otherwise. The change callbacks of those bindable properties then set IsPressed
 * on the buttons, and ValueChanged is raised last. InGroup, IsEnabled and UseCapitals push their
 * values onto the existing buttons instead of rebuilding them.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace Dallelin
{

    public class DallelinRadioGroup : Grid
    {
        /// <summary>
        /// Just a list of DallelinRadioGroupItems
        /// </summary>
        public IList<DallelinRadioGroupItem> items;
        /// <summary>
        /// Read by RebuildRow and RebuildItems to choose the axis; change it only through
        /// IsVertical so the grid is rebuilt.
        /// </summary>
        private bool isVertical;
        /// <summary>
        /// Parallel to Items: the button at index i shows item i and is the one SelectedIndex i
        /// refers to. Only RebuildItems adds to it.
        /// </summary>
        public List<DallelinToggleButton> itemButtons;
        /// <summary>
        /// Defaults to single selection through SelectedIndex.
        /// </summary>
        private bool inGroup = true;
        private bool enabled = true;

        public DallelinRadioGroup()
        {
            itemButtons = new List<DallelinToggleButton>();
            items = new List<DallelinRadioGroupItem>();

            this.ColumnSpacing = StyleGuide.RadioButtonMargin;
            this.RowSpacing = StyleGuide.RadioButtonMargin;

            // itemButtons is still empty here, so the change callback has nothing to press;
            // RebuildItems applies the index when it creates the buttons.
            this.SelectedIndex = 0;

            // Starts with a single Auto column (or row), which RebuildItems later replaces with
            // one definition per item.
            this.RebuildRow();
            this.Padding = new Thickness(6);
        }


        public IList<DallelinRadioGroupItem> Items
        {
            get
            {
                return items;
            }
            set
            {
                // Replacing the list rebuilds the buttons; adding to or removing from the existing
                // list does not, so call RebuildItems afterwards in that case.
                items = value;

                OnPropertyChanged("Items");

                this.RebuildItems();

            }
        }

        public bool InGroup
        {
            get
            {
                return inGroup;
            }
            set
            {
                if (value != inGroup)
                {
                    inGroup = value;
                    // Only existing buttons are updated here; RebuildItems copies inGroup onto
                    // each button it creates.
                    foreach (var b in itemButtons)
                    {
                        b.InGroup = value;
                    }
                }
            }
        }

        /// <summary>
        /// This hides the IsEnabled inherited from VisualElement, so code or bindings that go
        /// through the base property do not reach this setter or the buttons.
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                return enabled;
            }
            set
            {
                if (value != enabled)
                {
                    enabled = value;
                    foreach (var b in itemButtons)
                    {
                        b.IsEnabled = value;
                    }
                }
            }
        }
        public bool IsVertical
        {
            get
            {
                return isVertical;
            }
            set
            {
                if (value != isVertical)
                {
                    // The flag is stored before rebuilding because both rebuild methods read
                    // isVertical to choose between columns and rows.
                    isVertical = value;
                    this.RebuildRow();
                    this.RebuildItems();
                }
            }
        }

        public static readonly BindableProperty HasErrorProperty = BindableProperty.Create("HasError", typeof(bool), typeof(DallelinRadioGroup), false, BindingMode.TwoWay);

        public bool HasError
        {
            get
            {
                return (bool)GetValue(HasErrorProperty);
            }
            set
            {
                SetValue(HasErrorProperty, value);
            }
        }


        public void RebuildItems()
        {
            // Every child is removed, including the previous buttons, before new ones are built.
            while (this.Children.Count > 0)
            {
                this.Children.RemoveAt(0);
            }

            // Count() is the LINQ extension, so Items must not be null here. With no items the
            // children are cleared, but the definitions and itemButtons are left as they were.
            if (this.Items.Count() > 0)
            {

                if (!isVertical)
                {
                    ColumnDefinitionCollection cdc = new ColumnDefinitionCollection();
                    foreach (var item in this.Items)
                    {
                        // A positive FixedWidth gives an absolute column of that size; otherwise
                        // WidthDefinition is a star weight. E.g. an item with FixedWidth 80 gets
                        // exactly 80 units, and two items with FixedWidth 0 and WidthDefinition 1
                        // and 2 share the rest one third to two thirds.
                        cdc.Add(new ColumnDefinition { Width = item.FixedWidth > 0 ? new GridLength(item.FixedWidth) : new GridLength(item.WidthDefinition, GridUnitType.Star) });
                    }
                    this.ColumnDefinitions = cdc;
                    itemButtons.Clear();
                }
                else
                {
                    RowDefinitionCollection rdc = new RowDefinitionCollection();
                    foreach (var item in this.Items)
                    {
                        // Vertical rows all get equal star height; FixedWidth and WidthDefinition
                        // are not used in this orientation.
                        rdc.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
                    }

                    this.RowDefinitions = rdc;
                }

                itemButtons.Clear();

                int i = 0;
                foreach (var item in this.Items)
                {

                    var dallelinControl = new DallelinToggleButton();
                    dallelinControl.InGroup = inGroup;

                    // An item with a PressedImage is shown with its images only, and the text
                    // settings below are skipped for it.
                    if (!string.IsNullOrEmpty(item.PressedImage))
                    {
                        dallelinControl.PressedImage = item.PressedImage;
                        dallelinControl.UnpressedImage = item.UnpressedImage;
                    }
                    else
                    {
                        // With UseCapitals the untranslated VernacularText goes to the button's
                        // VernacularText. Without it, Text gets the catalog translation, or falls
                        // back to item.Text when VernacularText is empty.
                        if (this.UseCapitals)
                        {
                            dallelinControl.VernacularText = item.VernacularText;
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(item.VernacularText))
                            {
                                dallelinControl.Text = item.Text;

                            }
                            else
                            {
                                dallelinControl.Text = Vernacular.Catalog.GetString(item.VernacularText);
                            }
                        }
                    }
                    // The initial pressed state comes only from SelectedIndex, e.g. 1 with three
                    // items presses the middle button and -1 presses none; SelectedIndices is not
                    // applied here.
                    dallelinControl.IsPressed = (SelectedIndex == i);
                    dallelinControl.HorizontalOptions = LayoutOptions.FillAndExpand;
                    dallelinControl.Clicked += HandleClicked;
                    itemButtons.Add(dallelinControl);

                    // i also picks the grid cell: column i in row 0 when horizontal, row i in
                    // column 0 when vertical, matching the definitions built above.
                    int column = isVertical ? 0 : i;
                    int row = isVertical ? i : 0;
                    this.Children.Add(dallelinControl, column, row);

                    i++;
                }
            }

        }



        /// <summary>
        /// Resets only the current axis's definitions to a single Auto entry; the other axis keeps
        /// whatever definitions it had.
        /// </summary>
        private void RebuildRow()
        {
            if (!isVertical)
            {
                ColumnDefinitionCollection cdc = new ColumnDefinitionCollection();
                cdc.Add(new ColumnDefinition { Width = GridLength.Auto });
                this.ColumnDefinitions = cdc;
            }
            else
            {
                RowDefinitionCollection rdc = new RowDefinitionCollection();
                rdc.Add(new RowDefinition { Height = GridLength.Auto });
                this.RowDefinitions = rdc;
            }
        }




        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create("SelectedIndex", typeof(int), typeof(DallelinRadioGroup), 0, BindingMode.TwoWay, null, SelectedIndexPropertyChanged);

        public int SelectedIndex
        {
            get
            {
                return (int)GetValue(SelectedIndexProperty);
            }
            set
            {
                SetValue(SelectedIndexProperty, value);
            }
        }

        /// <summary>
        /// The callback indexes itemButtons directly with the new value, so any new value
        /// of zero or more must be below the button count. A value of -1 leaves nothing pressed.
        /// Before any buttons exist the change is only stored; RebuildItems applies it later.
        /// </summary>
        public static void SelectedIndexPropertyChanged(BindableObject bindable, object oldValueRaw, object newValueRaw)
        {
            var radioGroup = bindable as DallelinRadioGroup;
            if (radioGroup.itemButtons.Count > 0)
            {
                var newValue = (int)newValueRaw;
                var oldValue = (int)oldValueRaw;
                // The old index is checked against the current button count because it may be -1
                // or may come from an earlier, longer item list. E.g. old 1 and new 2 with three
                // buttons releases button 1 and presses button 2.
                if (oldValue >= 0 && oldValue < radioGroup.itemButtons.Count)
                {
                    radioGroup.itemButtons[oldValue].IsPressed = false;
                }
                if (newValue >= 0)
                {
                    radioGroup.itemButtons[newValue].IsPressed = true;
                }
            }
        }





        public static readonly BindableProperty SelectedIndicesProperty = BindableProperty.Create("SelectedIndices", typeof(List<int>), typeof(DallelinRadioGroup), null, BindingMode.TwoWay, null, SelectedIndicesPropertyChanged);

        public List<int> SelectedIndices
        {
            get
            {
                return (List<int>)GetValue(SelectedIndicesProperty);
            }
            set
            {
                SetValue(SelectedIndicesProperty, value);
            }
        }

        /// <summary>
        /// Each button is set from the list, so a button is pressed exactly when its index appears;
        /// e.g. [0, 2] on three buttons presses the first and third and releases the second.
        /// Indices at or past the button count are ignored, and a null value changes nothing.
        /// </summary>
        public static void SelectedIndicesPropertyChanged(BindableObject bindable, object oldValue, object newValueRaw)
        {
            var radioGroup = bindable as DallelinRadioGroup;

            if (newValueRaw != null)
            {
                var newValues = newValueRaw as List<int>;

                for (int i = 0; i < radioGroup.itemButtons.Count; i++)
                {
                    radioGroup.itemButtons[i].IsPressed = newValues.Contains(i);

                }
            }

        }



        public static readonly BindableProperty UseCapitalsProperty = BindableProperty.Create("UseCapitals", typeof(bool), typeof(DallelinRadioGroup), true, BindingMode.TwoWay, null, UseCapitalsPropertyChanged);

        public bool UseCapitals
        {
            get
            {
                return (bool)GetValue(UseCapitalsProperty);
            }
            set
            {
                SetValue(UseCapitalsProperty, value);
            }
        }

        /// <summary>
        /// Reapplies labels to existing buttons by indexing Items in step with itemButtons, so
        /// Items must have at least as many entries as there are buttons. Image buttons get the
        /// label set as well.
        /// </summary>
        public static void UseCapitalsPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var radioGroup = bindable as DallelinRadioGroup;
            for (int i = 0; i < radioGroup.itemButtons.Count; i++)
            {
                if ((bool)newValue)
                {
                    radioGroup.itemButtons[i].VernacularText = radioGroup.Items[i].VernacularText;
                }
                else
                {
                    radioGroup.itemButtons[i].Text = Vernacular.Catalog.GetString(radioGroup.Items[i].VernacularText);
                }

            }
        }

        /// <summary>
        /// Raised after every click, once SelectedIndex or SelectedIndices has been updated, even
        /// when the clicked button was already the selected one.
        /// </summary>
        public event EventHandler ValueChanged;

        void HandleClicked(object sender, EventArgs e)
        {
            if (InGroup)
            {
                // Scans all buttons for the sender; setting SelectedIndex lets the change callback
                // release the previous button and press this one.
                foreach (var i in Enumerable.Range(0, itemButtons.Count))
                {
                    if (sender == itemButtons[i])
                    {
                        SelectedIndex = i;
                    }
                }
            }
            else
            {
                // In multi-select mode the buttons' current IsPressed states are read back into a
                // new list. Because it is a new object each time, the bindable property sees a
                // different value and its callback runs.
                var newIndices = new List<int>();
                foreach (var i in Enumerable.Range(0, itemButtons.Count))
                {
                    if (itemButtons[i].IsPressed)
                    {
                        newIndices.Add(i);
                    }
                }

                SelectedIndices = newIndices;
            }

            if (ValueChanged != null)
            {
                ValueChanged(this, EventArgs.Empty);
            }

        }
    }

    
}
