/*
 * Contract for picker items, shown through a read-only display string.
 */
namespace Dallelin
{
    public interface IPickerDisplayedItem
	{
		string DisplayValue{get;}
	}
}
