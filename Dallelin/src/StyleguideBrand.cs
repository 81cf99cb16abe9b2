/*
 * Holds the app's current brand colors and logo sources in a shared instance, and rebuilds them
 * either from a company payload or from the StyleGuide defaults. SetValues overwrites every field
 * and derives the status bar and separator colors from the payload's text color. It then
 * broadcasts BrandChangedEvent through WRMessagingCenter. CompanySpecificsMessage is the JSON
 * shape that supplies the company values.
 */
using Xamarin.Forms;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Dallelin
{
    public class StyleguideBrand
    {
        public static readonly string BrandChangedEvent = "BrandChangedEvent";
        static StyleguideBrand instance;

        public Color DefaultBackgroundColor;
        public Color DarkBackgroundColor;
        /// <summary>
        /// These initial values are overwritten straight away, because the constructor calls
        /// SetValues(null).
        /// </summary>
        public Color BackgroundTextColor = Xamarin.Forms.Color.White;
        public Color StatusBarTextColor = Xamarin.Forms.Color.White;
        public Color SideMenuSeparatorColor; 

        public bool HasBusinessMenus = true;

        public string BigLogoUrl; 
        public string MenuLogoUrl; 

        public static StyleguideBrand Instance
        {
            get
            {
                if (instance == null)
                { 
                    instance = new StyleguideBrand();
                }
                return instance;
            }
        }

        /// <summary>
        /// This first reset also broadcasts BrandChangedEvent.
        /// </summary>
        public StyleguideBrand()
        {
            SetValues(null);
        }

        public void SetValues(CompanySpecificsMessage newCompany)
        {
            if (newCompany == null)
            {
                DefaultBackgroundColor = StyleGuide.DefaultBlueColor;
                DarkBackgroundColor = StyleGuide.DarkBackgroundColor;
                BackgroundTextColor = StyleGuide.WhiteColor;
                StatusBarTextColor = Xamarin.Forms.Color.White;
                SideMenuSeparatorColor = StyleGuide.SideMenuSeparatorColor;

                HasBusinessMenus = true;
                BigLogoUrl = "logo_dark_big.png";
                MenuLogoUrl = "logo_sidemenu.png";
            }
            else
            {
                DefaultBackgroundColor = newCompany.Color1;
                DarkBackgroundColor = newCompany.Color2;
                BackgroundTextColor = newCompany.Color3;

                // Xamarin.Forms color channels run from 0 to 1, so this takes their average. A
                // text color of (1, 1, 1) averages 1 and gives a white status bar; (0.2, 0.2, 0.2)
                // averages 0.2 and gives a black one.
                var meansLight = ((BackgroundTextColor.R + BackgroundTextColor.G + BackgroundTextColor.B) / 3) > 0.5;
                StatusBarTextColor = meansLight ? Color.White : Color.Black;

                // The separator uses the text color at half opacity.
                SideMenuSeparatorColor = new Color(BackgroundTextColor.R,BackgroundTextColor.G,BackgroundTextColor.B,0.5);
                
                HasBusinessMenus = false;
                BigLogoUrl = "logo_dark_big.png";
                // Only the menu logo comes from the company; the big logo keeps the bundled
                // default, and business menus are turned off.
                MenuLogoUrl = ServerCommunicator.Instance.ImageBaseUrl + "/" + newCompany.SmallLogoUrl;
            }
            WRMessagingCenter.Send(this, StyleguideBrand.BrandChangedEvent);
        }
    }

    /// <summary>
    /// The DataMember names map the JSON keys, and the three colors are read through
    /// ColorJsonConverter.
    /// </summary>
    [DataContract]
    public class CompanySpecificsMessage
    {
        [DataMember(Name = "app_color_code1")]
        [JsonConverter(typeof(ColorJsonConverter))]
        public Color Color1
        {
            get;
            set;
        }

        [DataMember(Name = "app_color_code2")]
        [JsonConverter(typeof(ColorJsonConverter))]
        public Color Color2
        {
            get;
            set;
        }

        [DataMember(Name = "app_color_code3")]
        [JsonConverter(typeof(ColorJsonConverter))]
        public Color Color3
        {
            get;
            set;
        }

        [DataMember(Name = "app_small_logo_url")]
        public string SmallLogoUrl
        {
            get;
            set;
        }
    }
}
