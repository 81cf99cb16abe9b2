namespace Dallelin
{
	/// <summary>
	/// Simple value that represents one country of a deep linked url.
	/// Used mainly in search links as of now.
	/// </summary>
	public enum CountryValue
	{
		/// <summary>
		/// Values follow declaration order starting at Hungary = 0, so appending keeps existing
		/// numbers while inserting or reordering shifts every later country.
		/// </summary>
		Hungary,
		Albania,
		Andorra,
		Austria,
		Azerbaijan,
		Belgium,
		BosniaAndHerzegovina,
		Bulgaria,
		CzechRepublic,
		Denmark,
		Estonia,
		Belarus,
		Finland,
		France,
		Gibraltar,
		Greece,
		Georgia,
		Netherlands,
		Croatia,
		Ireland,
		Poland,
		Latvia,
		Liechtenstein,
		Lithuania,
		Luxembourg,
		Macedonia,
		Moldova,
		Monaco,
		Montenegro,
		UnitedKingdom,
		Germany,
		Norway,
		Italy,
		Armenia,
		Russia,
		Portugal,
		Romania,
		SanMarino,
		Spain,
		Switzerland,
		Sweden,
		Serbia,
		Slovakia,
		Slovenia,
		Turkey,
		Ukraine,
		Ghana
	}
}
