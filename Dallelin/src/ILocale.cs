/*
 * Reads the current locale string and sets a new one.
 */
namespace Dallelin
{
	public interface ILocale
	{
		string GetCurrent();
		void SetLocale(string locale);
	}
}
