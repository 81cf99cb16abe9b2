/*
 * Converts a positive number to Roman numerals by repeatedly taking the largest value that still
 * fits from two paired tables, which must stay in the same descending order and index for index.
 */
using System.Text;

namespace Dallelin
{
    /// <summary>
    /// Roman numerals for district numbers, e.g. 5 gives "V" and 14 gives "XIV".
    /// </summary>
    public static class RomanNumberConverter
    {
        static readonly int[] Values = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
        static readonly string[] Numerals = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };

        public static string ToRoman(int number)
        {
            var result = new StringBuilder();
            // For 14, X takes 10 and leaves 4, which IV then takes. Zero or a negative number
            // matches no value and gives an empty string.
            for (int i = 0; i < Values.Length; i++)
            {
                while (number >= Values[i])
                {
                    result.Append(Numerals[i]);
                    number -= Values[i];
                }
            }
            return result.ToString();
        }
    }
}
