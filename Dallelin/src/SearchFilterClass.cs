/*
 * Pairs a filter value with its localized picker text.
 */
namespace Dallelin
{
    public class SearchFilterClass : IPickerDisplayedItem
    {
        public SearchFilterEnum EnumValue { get; set; }

        public string DisplayValue { get; set; }
    }
}
