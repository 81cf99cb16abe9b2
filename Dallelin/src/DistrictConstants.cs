/*
 * Lists the cities whose addresses carry district names, each described by the district words to
 * look for and a set of formatting flags. Each flag defaults to false; Budapest enables all four
 * and Accra none.
 */
using System.Collections.Generic;

namespace Dallelin
{
    public static class DistrictConstants
    {
        /// <summary>
        /// Built once at type initialization, so these entries are shared instances, while each
        /// later read of Budapest or Accra returns a new, separate object.
        /// </summary>
        public static List<DistrictedCityDescription> DistrictedCities =  new List<DistrictedCityDescription>()
        { 
          DistrictedCityDescription.Budapest, 
          DistrictedCityDescription.Accra
        }; 

       public class DistrictedCityDescription
       {
       

            public string CityName;

            public List<string> DistrictNames;
            public bool ReplaceToRoman=false;
            public bool ReplaceSpacesToEmpty=false;
            public bool HasDistrictPostalCodes = false;
            public bool DistrictAndCitySwappedWhenNeighborhood = false;

            public static DistrictedCityDescription Accra
            { get {
                    var c = new DistrictedCityDescription() { CityName = "Accra" };
                    c.DistrictNames = new List<string>() { "district", "District" };

                    return c;
                } }

       
            public static DistrictedCityDescription Budapest {
                get
                {
                    var c = new DistrictedCityDescription() { CityName = "Budapest" };
                    // Holds local-language forms alongside the English word in both
                    // capitalizations.
                    c.DistrictNames= new List<string>() {"kerülete","kerület", "district", "District" };
                    c.ReplaceToRoman = true;
                    c.ReplaceSpacesToEmpty = true;
                    c.HasDistrictPostalCodes = true;
                    c.DistrictAndCitySwappedWhenNeighborhood = true;

                    return c;
                }
            }
        }
    }
}
