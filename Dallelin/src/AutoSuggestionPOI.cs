/*
 * Defines a predefined place that can be offered as an autocompletion suggestion, adding a minimum
 * letter count and alternate match strings to SimpleLocationOrPlace.
 */
using System.Collections.Generic;

namespace Dallelin
{
    public class AutoSuggestionPOI : SimpleLocationOrPlace
    {
        public int MinimalLetters = 1;
        public List<string> Alternates = new List<string>();
        public AutoSuggestionPOI(string city,
                                 string twoLetterCountrycode,
                                 double latitude,
                                 double longitude,
                                 string fulldesc,
                                 int minimalLetters,
                                 string alter = "") : base(city, twoLetterCountrycode, latitude, longitude, fulldesc)
        {
            MinimalLetters = minimalLetters;
            // An empty alter adds nothing, so Alternates starts empty unless a non-empty alternate
            // is given.
            if (alter != "")
            {
                Alternates.Add(alter);
            }
        }
    }
}
