/*
 * Selects whether a driver-rating converter yields value or visibility.
 */
namespace Dallelin
{
	public enum DriverRatingValidConverterType
	{
		Value,
		Visibility
	}
}
