/*
 * An interface for objects that report a grammatical gender, and the gender enum, whose default is
 * Neutral.
 */
namespace Vernacular
{
	public interface ILanguageGenderProvider
	{
		LanguageGender LanguageGender { get; }
	}

	public enum LanguageGender
	{
		Neutral, Masculine, Feminine
	}

}
