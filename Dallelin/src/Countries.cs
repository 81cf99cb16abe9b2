/*
 * Pairs a country's name and code with its CountryValue, shows it by name through ToString, and
 * supplies a comparer for sorting countries alphabetically by name.
 */
using System;
using System.Collections.Generic;
using PCLStorage;

namespace Dallelin
{
    public class Country
    {
        public string Name { get; private set; }
        public string Code { get; private set; }
        public CountryValue Value { get; private set; }

        public Country(CountryValue val, string name, string code)
        {
            Name = name;
            Value = val;
            Code = code;
        }

        public override string ToString()
        {
            return Name;
        }
    }

    public class CountryABCComparer : IComparer<Country> //IComparer stb van a string osztálynál is, ezek gyorsítják a sorrendezést
    {
        public int Compare(Country x, Country y)
        {
            // Uses string.CompareTo, which compares culture-sensitively under the current culture.
            return x.Name.CompareTo(y.Name);
        }
    }
}
