/*
 * Static helpers that turn HereLib suggestion and address data into display strings. They build
 * plain-text descriptions, HTML snippets with the query in bold and a gray vicinity or country in
 * parentheses, and district labels. The wrapper classes pass every raw string through
 * FixHereLibString, and HereLibLocationOrPlaceBase calls the description and district methods
 * while filling a place. AddMissingPois puts predefined AutoSuggestionPOI entries at the front of
 * a result list, and IsCategoryOk filters suggestions by category keywords.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Vernacular;

namespace Dallelin
{
    public static class HereLibHelperTools
    {
        static public readonly string htmlBoldStart = "<b>";
        static public readonly string htmlBoldEnd = "</b>";
        /// <summary>
        /// Font size for the gray parenthesized part of the HTML descriptions built below.
        /// </summary>
        static public readonly string normalFontSize = "12pt";
        static public readonly string grayFontSize = "11pt";
        /// <summary>
        /// Accepts a category whose lowercase form contains transport, airport, landmark, railway,
        /// city, street or building. An administrative category passes only when the title contains
        /// "Budapest", matched case-sensitively. Example: "Administrative-Region" with title
        /// "Budapest" is accepted, but with title "Pest" it is rejected.
        /// </summary>
        static public bool IsCategoryOk(string cat, string title)
        {
            if (cat.ToLower().Contains("transport") || cat.ToLower().Contains("airport") || cat.ToLower().Contains("landmark")
                    || cat.ToLower().Contains("railway") || (cat.ToLower().Contains("administrative") && title.Contains("Budapest"))
                    || cat.ToLower().Contains("city") || cat.ToLower().Contains("street") || cat.ToLower().Contains("building")
                )
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// For each predefined POI, inserts a copy built from it and the query when its city starts
        /// with the query, or the query starts with one of its alternates, ignoring case. A POI is
        /// added at most once per call, but nothing is checked against entries already in list.
        /// Each hit goes to index 0, so the last matching POI ends up first. An empty query matches
        /// every city.
        /// </summary>
        static public void AddMissingPois(string query, List<ILocationOrPlace> list, List<AutoSuggestionPOI> autoSuggestionPOIs)
        {
            string lowerQuery = query.ToLower();
            foreach (AutoSuggestionPOI ap in autoSuggestionPOIs)
            {
                var city = ap.GetCityOnly();
                if (city.ToLower().StartsWith(lowerQuery))
                {
                    SimpleLocationOrPlace sloap = new SimpleLocationOrPlace(ap, query);
                    list.Insert(0, sloap);
                }
                else
                {
                    foreach (string alt in ap.Alternates)
                    {
                        // The alternate must be a prefix of the query. For example, alternate
                        // "bp" matches query "bp" even when "bp" does not appear in the city.
                        if (lowerQuery.StartsWith(alt.ToLower()))
                        {
                            SimpleLocationOrPlace sloap = new SimpleLocationOrPlace(ap, query);
                            list.Insert(0, sloap);
                            // Stops after the first matching alternate so the same POI is not
                            // inserted twice.
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Replaces every "ô" with "ő" and turns null into "", so the wrapper fields built from it
        /// are never null.
        /// </summary>
        public static string FixHereLibString(string anyString)
        {
            string s = anyString?.Replace("ô", "ő");
            return s == null ? "" : s;
        }

        /// <summary>
        /// Puts the vicinity in parentheses after the title, with newlines and "&lt;br/&gt;" turned
        /// into ", ". Example: "Deák tér" with "Budapest\n1052" gives "Deák tér (Budapest, 1052)".
        /// Without a vicinity, the title is returned alone.
        /// </summary>
        public static string GetHereLibSuggestionDescription(string title, string vicinitydesc)
        {
            if (!string.IsNullOrEmpty(vicinitydesc))
            {
                // For the Liszt Ferenc airport, the vicinity is shown as just "Budapest". This
                // applies only when a vicinity was given.
                if (title.ToLower().Contains("repülőtér") && title.ToLower().Contains("liszt ferenc"))
                {
                    vicinitydesc = "Budapest";
                }
                string vdsc = vicinitydesc;
                vdsc = vdsc.Replace("\n", ", ");
                vdsc = vdsc.Replace("<br/>", ", ");
                return title + " (" + vdsc + ")";
            }
            else
            {
                return title;
            }
        }
        /// <summary>
        /// Wraps the first case-insensitive occurrence of query in bold tags, keeping the casing of
        /// original, and returns original unchanged when the query is not found. Example: original
        /// "Budapest" with query "dap" gives index 2, and the result is
        /// "Bu&lt;b&gt;dap&lt;/b&gt;est".
        /// </summary>
        private static string MakeHtmlBold(string original, string query)
        {
            string querySub = query.ToLower(); // is String
            int indexOfQuery = original.ToLower().IndexOf(querySub);
            if (indexOfQuery >= 0)
            {
                int querySize = query.Length;
                if (indexOfQuery > 0)
                {
                    return original.Substring(0, indexOfQuery) + htmlBoldStart +
                           original.Substring(indexOfQuery, querySize) + htmlBoldEnd + original.Substring(indexOfQuery + querySize);
                }
                else
                {
                    return htmlBoldStart + original.Substring(0, querySize) + htmlBoldEnd + original.Substring(querySize);
                }
            }
            return original;
        }

        /// <summary>
        /// Builds the HTML for a predefined POI: the title in black, with the query in bold when
        /// given. When a country is present, a gray italic "(country)" follows. The district is
        /// added as "N. kerület" only together with a country. Example: "Budapest", "XI", "HU"
        /// gives "Budapest XI. kerület" followed by "(HU)".
        /// </summary>
        public static string GetPOIDescriptionHtml(string title, string country, string district, string query)
        {
            if (!string.IsNullOrEmpty(query))
            {
                title = MakeHtmlBold(title, query);
            }
            if (!string.IsNullOrEmpty(country))
            {
                if (!string.IsNullOrEmpty(district))
                {
                    title = title + " " + district + ". kerület";
                }
                return "<span color=\"black\" style=\"color: black; \">" + title + "</span>" +
                       " <span style=\"color: #909090; \"><i><font color=\"#909090\"; font-size=\"" + HereLibHelperTools.grayFontSize + "\">(" + country + ")</font></i></span>";
            }
            else
            {
                return "<span style=\"color: black; \">" + title + "</span>";
            }
        }

        /// <summary>
        /// Same layout as GetPOIDescriptionHtml, but the gray parentheses hold the vicinity and no
        /// district is added.
        /// </summary>
        public static string GetMissingPOIDescriptionHtml(string title, string vic, string query)
        {
            if (!string.IsNullOrEmpty(query))
            {
                title = MakeHtmlBold(title, query);
            }
            if (!string.IsNullOrEmpty(vic))
            {
                return "<span color=\"black\" style=\"color: black; \">" + title + "</span>" +
                       " <span style=\"color: #909090; \"><i><font color=\"#909090\"; font-size=\"" + HereLibHelperTools.grayFontSize + "\">(" +
                       vic + ")</font></i></span>";
            }
            else
            {
                return "<span style=\"color: black; \">" + title + "</span>";
            }
        }

        /// <summary>
        /// HTML form of GetHereLibSuggestionDescription. The title arrives already highlighted, so
        /// the airport test reads the plain originalTitleNoHtml instead.
        /// </summary>
        public static string GetHereLibSuggestionDescriptionHtml(string title, string vicinitydesc, string originalTitleNoHtml)
        {
            if (!string.IsNullOrEmpty(vicinitydesc))
            {
                if (originalTitleNoHtml.ToLower().Contains("repülőtér") && originalTitleNoHtml.ToLower().Contains("liszt ferenc"))
                {
                    vicinitydesc = "Budapest";
                }
                string vdsc = vicinitydesc;
                vdsc = vdsc.Replace("\n", ", ");
                vdsc = vdsc.Replace("<br/>", ", ");
                return "<span color=\"black\" style=\"color: black; \">" + title + "</span>"
                    + " <span style=\"color: #909090; \"><i><font color=\"#909090\"; " +
                    "font-size=\"" + HereLibHelperTools.grayFontSize + "\">(" + vdsc + ")</font></i></span>";

            }
            else
            {
                return "<span style=\"color: black; \">" + title + "</span>";
            }
        }

        /// <summary>
        /// Returns the district label for a city listed in DistrictConstants.DistrictedCities,
        /// matched by exact name, or null when the city is not listed.
        /// </summary>
        public static string SeparateCityAndDistrictHereLib(string city, string district)
        {
            foreach (DistrictConstants.DistrictedCityDescription dcd in DistrictConstants.DistrictedCities)
            {
                if (dcd.CityName == city)
                {
                    // Removes the city name from the district text and trims the rest. Example:
                    // "Budapest 11" for Budapest leaves "11".
                    string remainder = district.Replace(city, "").Trim();
                    int replaced;
                    bool replaceable = dcd.ReplaceToRoman;
                    bool converted = int.TryParse(remainder, out replaced);
                    // Only a positive integer is passed to RomanNumberConverter.ToRoman, and only
                    // for cities flagged ReplaceToRoman. Zero, negative or non-numeric remainders
                    // are returned as text.
                    if (replaceable && converted && replaced > 0)
                    {
                        return RomanNumberConverter.ToRoman(replaced);
                    }
                    return remainder;
                }
            }
            return null;
        }
    }
}
