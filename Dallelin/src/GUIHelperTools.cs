using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Dallelin
{
    /// <summary>
    /// Shared helpers of the pages and view models: alerts, web pages, user-facing texts and
    /// formatting of dates, fees, places and days of the week.
    /// </summary>
    public static class GUIHelperTools
    {
        public enum UserImageSize
        {
            small, medium
        }

        #region texts

        public static string ValidationErrorString => Catalog.GetString("Please fill in the fields marked red correctly!");

        public static string MustPrivacyAcceptErrorString => Catalog.GetString("You have to accept the terms to continue!");

        public static string MustRegisterPrivacyAcceptErrorString => Catalog.GetString("You have to accept the terms of use and the privacy policy to register!");

        /// <summary>
        /// The bracketed parts become links: the first to GetLinkGDPR1, the second to GetLinkGDPR2
        /// (see DallelinLinkSpan).
        /// </summary>
        public static string RegisterPrivacyString => Catalog.GetString("I accept the [terms of use] and the [privacy policy].");

        public static string GetLinkGDPR1 => ServerCommunicator.Instance.GeneralBaseUrl + "/misc/policy.php";

        public static string GetLinkGDPR2 => ServerCommunicator.Instance.GeneralBaseUrl + "/misc/privacy.php";

        /// <summary>
        /// The address a map service is asked for, see NewAdCarOfferWayPoint.GetAddressForMap.
        /// </summary>
        public static string GetAddressForMap(NewAdCarOfferWayPoint wp) => wp.GetAddressForMap();

        public static string GetReservationFeeUrl()
        {
            return ServerCommunicator.Instance.GeneralBaseUrl + "/misc/bookingfee.php?iframe=1";
        }

        /// <summary>
        /// Server errors carry their own readable text; network failures and a missing phone
        /// validation get a fixed one.
        /// </summary>
        public static string GetServerErrorString(this Exception ex)
        {
            if (ex == null)
                return "";
            if (ex is UserNotValidatedException)
                return Catalog.GetString("Your phone number has not been validated yet. Please validate it first!");
            if (IsNetError(ex))
                return Catalog.GetString("Network error. Please check your internet connection and try again!");
            return ex.Message;
        }

        /// <summary>
        /// True for failures of the connection itself (no network, timeout), also when wrapped.
        /// </summary>
        public static bool IsNetError(Exception ex)
        {
            while (ex != null)
            {
                if (ex is WebException || ex is HttpRequestException || ex is TaskCanceledException
                    || ex is TimeoutException || ex is System.Net.Sockets.SocketException)
                    return true;
                ex = ex.InnerException;
            }
            return false;
        }

        /// <summary>
        /// Fills description with the reason when the password is too weak; it is emptied when the
        /// password is fine.
        /// </summary>
        public static bool IsPasswordOk(string password, ref string description)
        {
            if (string.IsNullOrEmpty(password) || password.Length < 6)
            {
                description = Catalog.GetString("The password must be at least 6 characters long.");
                return false;
            }
            description = "";
            return true;
        }

        #endregion

        #region dialogs

        public static async Task DisplayAlert(Page page, string message)
        {
            await page.DisplayAlert(RegionalSettings.AppDisplayNameInApp, message, Catalog.GetString("OK", "User error confirmation"));
        }

        /// <summary>
        /// Shown when the phone could not be called, so the user can dial the number by hand.
        /// </summary>
        public static async Task DisplayPhoneError(Page page, string phone)
        {
            string message = string.IsNullOrEmpty(phone)
                ? Catalog.GetString("No phone number is available.")
                : string.Format(Catalog.GetString("The call could not be started. The phone number is: {0}"), phone);
            await page.DisplayAlert(Catalog.GetString("Call"), message, Catalog.GetString("OK"));
        }

        public static async Task<PictureSourceDialogReturn> DisplayPictureSourceChooser(Page page)
        {
            string gallery = Catalog.GetString("Gallery");
            string camera = Catalog.GetString("Camera");
            var choice = await page.DisplayActionSheet(Catalog.GetString("Choose picture"), Catalog.GetString("Cancel"), null, gallery, camera);
            if (choice == gallery)
                return PictureSourceDialogReturn.Gallery;
            if (choice == camera)
                return PictureSourceDialogReturn.Camera;
            return PictureSourceDialogReturn.Cancel;
        }

        /// <summary>
        /// Pushes a page showing the web source; onNavigated gets the URL of every page loaded.
        /// </summary>
        public static async Task DisplayWebInNewPage(INavigation navigation, string title, WebViewSource source, Action<string> onNavigated = null)
        {
            await navigation.PushAsync(new WebContentPage(title, source, onNavigated));
        }

        public static async Task DisplayWebInNewPage(INavigation navigation, string title, string url, Action<string> onNavigated = null)
        {
            await DisplayWebInNewPage(navigation, title, new UrlWebViewSource { Url = url }, onNavigated);
        }

        /// <summary>
        /// The web page of the site shows where the driver of the trip group is.
        /// </summary>
        public static Task<Page> GetMapPageAsync(int groupId)
        {
            var user = LocalUserManager.Instance.LocalUser;
            string url = $"{ServerCommunicator.Instance.GeneralBaseUrl}/misc/position.php?iframe=1&group={groupId}&userbase_login={user.LocalUserName}&uid={user.UserWebLoginUID}";
            Page page = new WebContentPage(Catalog.GetString("Where is my driver?"), new UrlWebViewSource { Url = url }, null);
            return Task.FromResult(page);
        }

        #endregion

        #region images

        public static ImageSource GetImageSource(string url, bool cachingEnabled = false)
        {
            if (string.IsNullOrEmpty(url))
                return null;
            if (url.StartsWith("http", StringComparison.OrdinalIgnoreCase))
                return new UriImageSource { Uri = new Uri(url), CachingEnabled = cachingEnabled };
            return ImageSource.FromFile(url);
        }

        public static string GetUserImageUrl(string userName, UserImageSize size)
        {
            return $"{ServerCommunicator.Instance.ImageBaseUrl}/user/{Uri.EscapeDataString(userName ?? "")}/{size}.jpg";
        }

        /// <summary>
        /// The badge of the highest distinction the user has, or null without one.
        /// </summary>
        public static string GetUserFeatureImage(UserFeature feature)
        {
            if (feature.HasFlag(UserFeature.SUPERDRIVER))
                return RegionalSettings.SuperDriverImage;
            if (feature.HasFlag(UserFeature.AUTHENTICATED_BUSINESS_USER))
                return "uzleti_flag.png";
            return null;
        }

        #endregion

        #region formatting

        public static string GetFromToString(string from, string to)
        {
            return string.Format("{0} - {1}", from, to);
        }

        public static string GetFromToFormattedString(string from, string to)
        {
            return string.Format("{0} → {1}", from, to);
        }

        /// <summary>
        /// exact shows the fee itself; otherwise the lowest fee where there are more fees, which lists
        /// mark with a dash (FeeConverter).
        /// </summary>
        public static string GetFareDisplayString(IFeeConvertable fee, bool exact)
        {
            string amount = !exact && fee.HasMoreFees() && !string.IsNullOrEmpty(fee.MinimumFee) ? fee.MinimumFee : fee.Fee;
            return string.Format("{0} {1}", amount, fee.Currency).Trim();
        }

        public static string GetFormatVehicleType(Vehicle vehicle)
        {
            if (vehicle == null)
                return "";
            return string.Format("{0} {1}", vehicle.Make, vehicle.Model).Trim();
        }

        public static string GetFreeSpacesString(int freeSeats)
        {
            if (freeSeats <= 0)
                return Catalog.GetString("Full");
            return string.Format(Catalog.GetString("{0} free seats"), freeSeats);
        }

        /// <summary>
        /// The time of the stop, then its city and district, e.g. "08:05 Budapest XI.".
        /// </summary>
        public static string GetStopDisplayString(NewAdCarOfferWayPoint waypoint)
        {
            string place = string.IsNullOrEmpty(waypoint.District) ? waypoint.City : waypoint.City + " " + waypoint.District;
            return string.Format("{0:00}:{1:00} {2}", waypoint.Hour, waypoint.Minute, place);
        }

        /// <summary>
        /// Splits a districted city ("Budapest XI. kerület") into the city and the rest; other
        /// texts are left in city.
        /// </summary>
        public static void SeparateCityAndDistrict(string cityWithPossibleDistrict, ref string city, ref string district)
        {
            if (string.IsNullOrEmpty(cityWithPossibleDistrict))
                return;

            foreach (var dcd in DistrictConstants.DistrictedCities)
            {
                if (cityWithPossibleDistrict.StartsWith(dcd.CityName) && cityWithPossibleDistrict.Length > dcd.CityName.Length)
                {
                    city = dcd.CityName;
                    district = cityWithPossibleDistrict.Substring(dcd.CityName.Length).Trim(' ', ',', '-');
                    return;
                }
            }
        }

        public static Country GetCurrentCountry()
        {
            var countries = LocalSettingsManager.Instance.Countries;
            return countries.FirstOrDefault(c => c.Value == LocalSettingsManager.Instance.GlobalSettings.CurrentCountry) ?? countries.First();
        }

        /// <summary>
        /// Removes every white-space character.
        /// </summary>
        public static string StripString(string s)
        {
            return new string(s.Where(c => !char.IsWhiteSpace(c)).ToArray());
        }

        /// <summary>
        /// Average of the ratings on the 1 to 5 star scale: positive counts 5, neutral 3 and
        /// negative 1. -1 when there is no rating.
        /// </summary>
        public static double StatisticsToRating(Dictionary<int, UserStatisticPiece> statistics)
        {
            if (statistics == null)
                return -1;

            int positive = StatisticValue(statistics, StatisiticsTypeEnum.RatingPositive);
            int neutral = StatisticValue(statistics, StatisiticsTypeEnum.RatingNeutral);
            int negative = StatisticValue(statistics, StatisiticsTypeEnum.RatingNegative);
            int count = positive + neutral + negative;
            if (count == 0)
                return -1;
            return (5.0 * positive + 3.0 * neutral + negative) / count;
        }

        static int StatisticValue(Dictionary<int, UserStatisticPiece> statistics, StatisiticsTypeEnum type)
        {
            UserStatisticPiece piece;
            return statistics.TryGetValue((int)type, out piece) ? Convert.ToInt32(piece.Value) : 0;
        }

        /// <summary>
        /// Height of a list cell on iOS, grown with the length of the item's text.
        /// </summary>
        public static double CalculateViewCellHeight(IContentText item)
        {
            string text = (item as Message)?.Text ?? (item as Rating)?.Text ?? "";
            int width = (int)(Application.Current?.MainPage?.Width ?? 320) - 40;
            float height = DependencyService.Get<ICellSizeService>().EstimateCellHeight(text, width, null, (float)StyleGuide.DefaultFontSize);
            return height + 60;
        }

        /// <summary>
        /// Rows of buttons a reservation cell shows: call, message, driver's position and delete
        /// for future trips, plus pay when payment is offered.
        /// </summary>
        public static int GetNumberOfReservationButtons(Reservation reservation)
        {
            int count = reservation.IsFutureReservation ? 4 : 0;
            if (reservation.ShowPayButton)
                count++;
            return count;
        }

        public static double GetReservationCellHeight(Reservation reservation)
        {
            return 180 + 50 * GetNumberOfReservationButtons(reservation);
        }

        /// <summary>
        /// Number of pages for a total count, e.g. 21 items by 10 give 3 pages. The server's
        /// default page size is 10.
        /// </summary>
        public static int SearchResultCountToPageCount(int count, int pageSize = 10)
        {
            return (count + pageSize - 1) / pageSize;
        }

        #endregion

        #region dates

        /// <summary>
        /// The start of the next week (Monday 0:00) after the given day.
        /// </summary>
        public static DateTime GetEndOfWeek(DateTime date)
        {
            return date.Date.AddDays(7 - ((int)date.DayOfWeek + 6) % 7);
        }

        /// <summary>
        /// Zero-based days count from Monday (0) to Sunday (6); the server numbers them from
        /// Monday (1) to Sunday (7).
        /// </summary>
        public static List<int> GetZeroBasedDOW(DayOfWeek day)
        {
            return new List<int> { ((int)day + 6) % 7 };
        }

        public static List<int> ZeroBasedDOWToDallelinDOW(List<int> days)
        {
            return days.Select(d => d + 1).ToList();
        }

        /// <summary>
        /// Server days to the Monday-based zero-based days the calendar service takes.
        /// </summary>
        public static List<int> DallelinDOWToZeroBasedDOWType2(List<int> days)
        {
            return days.Select(d => d - 1).ToList();
        }

        public static string GetServerUploadDateTimeString(DateTime date)
        {
            return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A server date text ("2025-04-20 10:11:12") shown as the local short date, with the time
        /// when part is not 0. Text that is not a date is returned as it is.
        /// </summary>
        public static string ParseDallelinSpecDateTime(string serverDate, int part)
        {
            DateTime date;
            if (!DateTime.TryParse(serverDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return serverDate;
            return part == 0 ? date.ToString("d") : date.ToString("g");
        }

        public static string GetDateFormattedStringForAnalytics(this DateTime date)
        {
            return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        public static string GetTimeFormattedStringForAnalytics(DateTime date)
        {
            return date.ToString("HH:mm", CultureInfo.InvariantCulture);
        }

        public static string GetTimeFormattedStringForAnalytics(NewAdCarOfferWayPoint waypoint)
        {
            return string.Format("{0:00}:{1:00}", waypoint.Hour, waypoint.Minute);
        }

        public static string GetBoolFormattedStringForAnalytics(bool value)
        {
            return value ? "yes" : "no";
        }

        #endregion
    }
}
