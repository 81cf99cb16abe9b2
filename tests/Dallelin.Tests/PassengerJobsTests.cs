/*
 * These are end-to-end tests that drive the app through an AppSession by tapping and typing on a
 * text rendering of its screen. They also set up and check data directly on the server over HTTP.
 * Each test makes its own users and rides with NewUser and NewOffer, so a driver's name marks only
 * that test's rides and the screen can be searched for it. City and OpenOffer walk the search page
 * to an offer's details. Tests on the seeded ride of dora remove the passenger's reservation in
 * finally, so the shared ride is not left holding it.
 */
using System;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Xunit;
using static Dallelin.Tests.AppSession;

namespace Dallelin.Tests
{
    // A passenger finds and books rides, run through the app as MainActivity starts it.
    public class PassengerJobsTests
    {
        [Fact]
        public void SearchWithOptionsListsTheServersOffersAndKeepsRecentsAndFavourite()
        {
            // A fresh driver per test, so the assertions can find this test's rides on the screen
            // by name.
            var driver = NewUser(true);
            // Tests use different day offsets (20, 22, 23, 24, 27, 28, 29), so their rides fall on
            // different days.
            var day = DateTime.Today.AddDays(20);
            // NewOffer's default hour is 10, which is why the results row reads "{driver} /
            // 10:00".
            NewOffer(driver, "Szeged", "Pécs", day, 3);
            using var app = Guest();
            app.Tap("Search");
            // The city pages suggest as typed; the swap turns the route round.
            app.Tap("[place] From");
            // A place is also found by its other name.
            app.Type("[entry]", "Ferihegy");
            // Typing "Ferihegy" yields a row labelled Budapest Airport.
            Assert.Contains("[row] Budapest Airport", app.Screen);
            app.Type("[entry]", "Pé");
            app.Tap("Pécs, Hungary");
            City(app, "[place] To", "Sze", "Szeged");
            // The suggestions are the map vendor's web autocomplete, asked with its key.
            Assert.Matches(@"GET /v1/autocomplete\?q=Sze&limit=\d+&apiKey=\w", AppSession.ServerLog);
            // From is Pécs and To is Szeged here, so the swap puts Szeged in From and the search
            // matches the Szeged → Pécs ride.
            app.Tap("(swap_vert)");
            Assert.Contains("[place] Szeged", app.Screen);
            app.Pick("Another date", day.ToString("yyyy-MM-dd"));
            app.Tap("SHOW OPTIONS");
            // The ride has 3 free seats, so a minimum of 2 still finds it; the same 2 shows up
            // later in Recents as Min space.
            Text(app, "Minimum seats", "2");
            app.Tap("Save to Favourites");
            // The favourite's title includes the driver's name, so the Favourites assertion cannot
            // match a leftover from another run.
            Text(app, "Title:", "Trip " + driver);
            app.Tap("SEARCH");
            Assert.Contains("Szeged → Pécs", app.Screen);
            Assert.Contains($"{driver} / 10:00", app.Screen);
            // The next day has nothing of this driver.
            app.Tap("(step_forward)");
            Assert.DoesNotContain(driver, app.Screen);
            // Back returns to the search page, where the Favourites and Recents tabs are.
            app.Do("back");
            app.Tap("[tab] Favourites");
            Assert.Contains("Trip " + driver + " / Szeged → Pécs", app.Screen);
            app.Tap("[tab] Recents");
            // No maximum fare was set, so Recents shows "-" for it.
            Assert.Contains("Szeged → Pécs / Max fare / - / Min space / 2", app.Screen);
        }

        [Fact]
        public void RightNowSearchStartsFromTheNearestCityOfThePhonesPositionAndStaysOnToday()
        {
            using var app = Guest();
            app.Tap("Search");
            // The first tap raises the location permission prompt; no position has been set yet,
            // so the app reports that it failed.
            app.Tap("(my_location)");
            app.Tap("Allow");
            Assert.Contains("Could not get current location.", app.Screen);
            app.Tap("OK");
            // Sets the phone's position; the next tap then fills From with Budapest.
            app.Do("location 47.49,19.05");
            app.Tap("(my_location)");
            Assert.Contains("[place] Budapest", app.Screen);
            app.Tap("Here/Now");
            Assert.Contains("Search radius", app.Screen);
            app.Tap("SEARCH");
            Assert.Contains("Budapest →", app.Screen);
            // The log is unescaped before matching because search parameters travel URL-encoded,
            // as in DorasRide.
            Assert.Contains("\"right_now_search\":true", Uri.UnescapeDataString(AppSession.ServerLog));
            // Earlier does not go before today.
            app.Tap("(step_back)");
            // On today, the earlier-day button leaves the date on today, shown as MM/dd/yyyy.
            Assert.Contains(DateTime.Today.ToString("MM/dd/yyyy"), app.Screen);
        }

        [Fact]
        public void ResultsLoadMoreAndPullToRefreshFollowTheServer()
        {
            var driver = NewUser(true);
            var day = DateTime.Today.AddDays(27);
            // The first seven are promoted.
            for (int hour = 6; hour < 18; hour++)
                NewOffer(driver, "Kecskemét", "Debrecen", day, 1, hour, hour < 13 ? (int)CarOfferFlag.HIGHLIGHT : 0);
            using var app = Guest();
            app.Tap("Search");
            City(app, "[place] From", "Kecs", "Kecskemét");
            City(app, "[place] To", "Debr", "Debrecen");
            app.Pick("Another date", day.ToString("yyyy-MM-dd"));
            app.Tap("SEARCH");
            // The first page ends at 15:00; 16:00 and 17:00 arrive only with the next page.
            Assert.Contains($"{driver} / 15:00", app.Screen);
            Assert.DoesNotContain($"{driver} / 16:00", app.Screen);
            Assert.Contains("NON-PROMOTED ADS", app.Screen);
            app.Tap("[scroll to the end]");
            // 17:00 is the last of the twelve rides, so this page completes the list.
            Assert.Contains($"{driver} / 17:00", app.Screen);
            // The last page is loaded: scrolling again neither asks for more nor adds a second alert row.
            app.Tap("[scroll to the end]");
            Assert.Single(app.Screen.Split('\n'), line => line.Contains("CREATE ALERT"));
            // This ride is added after the search, so it appears only once the list is refreshed.
            NewOffer(driver, "Kecskemét", "Debrecen", day, 1, 5);
            app.Tap("[pull to refresh]");
            Assert.Contains($"{driver} / 05:00", app.Screen);
            // The refreshed first page reaches at least 14:00, and the non-promoted separator is
            // back.
            Assert.Contains($"{driver} / 14:00", app.Screen);
            Assert.Contains("NON-PROMOTED ADS", app.Screen);
            // The next day has no ride, so the jump to the other ads goes with the promoted ones.
            app.Tap("(step_forward)");
            Assert.DoesNotContain("NON-PROMOTED ADS", app.Screen);
        }

        [Fact]
        public void GuestSeesDetailsAndItineraryAndIsSentToLoginToReserve()
        {
            var driver = NewUser(true);
            var day = DateTime.Today.AddDays(22);
            NewOffer(driver, "Debrecen", "Miskolc", day, 3);
            using var app = Guest();
            // Only From is filled in; the driver's name picks the ride from the results.
            OpenOffer(app, "Debr", "Debrecen", day, driver);
            // With no bookings, both numbers are the 3 offered seats; the waiting-list test shows
            // 0 / 1 once its only seat is taken.
            Assert.Contains("3 / 3", app.Screen);
            // Make, model and comment come from the car and ride that NewOffer posts.
            Assert.Contains("Skoda Fabia", app.Screen);
            Assert.Contains("Test ride.", app.Screen);
            app.Tap("[tap] " + driver);
            Assert.Contains("User profile will be available if you log in.", app.Screen);
            app.Tap("OK");
            app.Tap("VIEW FULL ITINERARY");
            Assert.Contains("Debrecen - Miskolc / Driver: " + driver, app.Screen);
            app.Do("back");
            app.Tap("LOGIN TO RESERVE");
            Assert.Contains("== Login ==", app.Screen);
        }

        // The booking jobs, a test class of their own so that they run beside the search jobs.
        public class Booking
        {
            [Fact]
            public void ReservingTakesTheSeatsOnTheServerAndListsTheReservation()
            {
                var driver = NewUser(true);
                var passenger = NewUser(true);
                var day = DateTime.Today.AddDays(23);
                int offer = NewOffer(driver, "Szolnok", "Kecskemét", day, 3);
                using var app = LoggedIn(passenger);
                OpenOffer(app, "Szol", "Szolnok", day, driver);
                app.Tap("RESERVATION");
                // Cash is the preselected payment.
                Assert.Contains("[picker] Payment: In cash", app.Screen);
                // The counter stops at the free seats.
                app.Tap("[+]");
                app.Tap("[+]");
                app.Tap("[+]");
                // Three taps reach the 3 free seats, the upper limit.
                Assert.Contains("Reservation for: 3", app.Screen);
                // One step down gives 2 seats, so the server is left with 3 - 2 = 1 free.
                app.Tap("[-]");
                app.Tap("[button] RESERVATION");
                Assert.Contains("Successful reservation", app.Screen);
                Assert.Equal(1, (int)Offer(offer)["caroffer_free_place_count"]);
                app.Tap("MY RESERVATIONS");
                Assert.Contains($"{driver} / 10:00", app.Screen);
                Assert.Contains("2 seat(s)", app.Screen);
            }

            [Fact]
            public void CancellingNeedsAReasonAndGivesTheSeatsBack()
            {
                var driver = NewUser(true);
                var passenger = NewUser(true);
                int offer = NewOffer(driver, "Pécs", "Siófok", DateTime.Today.AddDays(24), 3);
                // The booking is made over the API, taking 2 of 3 seats; cancelling must bring the
                // count back to 3.
                Send(HttpMethod.Post, $"/reservation/{offer},{passenger}", passenger, "{\"seat_count\":2,\"payment_type\":\"cash\"}");
                using var app = LoggedIn(passenger);
                app.Do("menu");
                app.Tap("My reservations");
                // Waits for the reservation list to show the driver before tapping its delete
                // control.
                app.Wait(driver);
                app.Tap("DELETE_RESERVATION");
                app.Tap("[switch]");
                // Submitting with no reason chosen must be refused with a warning.
                app.Tap("[button]");
                Assert.Contains("Please select a reason!", app.Screen);
                app.Tap("OK");
                app.Tap("I am not travelling");
                app.Tap("[button]");
                Assert.Contains("You have been removed from the trip.", app.Screen);
                Assert.Equal(3, (int)Offer(offer)["caroffer_free_place_count"]);
            }

            [Fact]
            public void CardReservationStaysUnpaidAndTheBillingAddressIsSaved()
            {
                var passenger = NewUser(true);
                // The billing address is stored first, so the card payment page shows it already
                // filled in.
                Send(HttpMethod.Put, "/invoiceaddress/", passenger,
                    "{\"name\":\"Utas Péter\",\"zip_code\":\"6720\",\"city\":\"Szeged\",\"address\":\"Fő utca 1\",\"country_code\":\"hu\",\"invoice_type\":1}");
                int dorasRide = (int)DorasRide()["caroffer_id"];
                using var app = LoggedIn(passenger);
                // finally removes this passenger's reservation from the shared seeded ride even
                // when an assertion fails.
                try
                {
                    OpenOffer(app, "Szeg", "Szeged", DateTime.Today.AddDays(4), "dora");
                    app.Tap("[button] RESERVATION");
                    app.Tap("[picker] Payment");
                    app.Tap("Pay now");
                    Assert.Contains("Utas Péter, Szeged, Fő utca 1", app.Screen);
                    app.Tap("EDIT ADDRESS");
                    // An empty address is rejected on save and the field is marked with an error.
                    app.Type("Address:", "");
                    app.Tap("SAVE");
                    Assert.Contains("Please fill in the fields marked red correctly!", app.Screen);
                    app.Tap("OK");
                    Assert.Contains("Address:  (error)", app.Screen);
                    app.Type("Address:", "Kossuth utca 2");
                    app.Tap("SAVE");
                    app.Tap("[button] RESERVATION");
                    // Card payment cannot go ahead, so the reservation stays unpaid; the edited
                    // address is still saved on the server.
                    Assert.Contains("Card payment is not available.", app.Screen);
                    Assert.Equal("Kossuth utca 2", (string)JObject.Parse(Send(HttpMethod.Get, "/invoiceaddress/", passenger, null))["address"]);
                }
                finally
                {
                    // The response of this cleanup call is not read.
                    Raw(HttpMethod.Delete, $"/reservation/{dorasRide},{passenger}", passenger, "{\"data\":{\"reasonId\":26}}");
                }
            }

            [Fact]
            public void AnUnpaidCardReservationOffersPayInMyReservations()
            {
                var passenger = NewUser(true);
                int dorasRide = (int)DorasRide()["caroffer_id"];
                // An unpaid card reservation created over the API is what makes the app warn at
                // login that it will be cancelled.
                Send(HttpMethod.Post, $"/reservation/{dorasRide},{passenger}", passenger, "{\"seat_count\":1,\"payment_type\":\"card\"}");
                try
                {
                    // The app is started inside try, so the reservation is deleted even if login
                    // or any step fails.
                    using var app = LoggedIn(passenger);
                    app.Wait("dora");
                    Assert.Contains("1 of your reservations will be canceled within a few minutes", app.Screen);
                    app.Tap("[button] Pay");
                    // dora asks for invoice data and the passenger has no address yet.
                    Assert.Contains("== Billing address ==", app.Screen);
                    app.Type("Name:", "Utas Péter");
                    app.Type("ZIP Code:", "6720");
                    app.Type("City:", "Szeged");
                    app.Type("Address:", "Fő utca 1");
                    app.Tap("Form of organization");
                    app.Tap("Natural person");
                    app.Tap("SAVE");
                    Assert.Contains("Card payment is not available.", app.Screen);
                    Assert.Equal("Fő utca 1", (string)JObject.Parse(Send(HttpMethod.Get, "/invoiceaddress/", passenger, null))["address"]);
                }
                finally
                {
                    Raw(HttpMethod.Delete, $"/reservation/{dorasRide},{passenger}", passenger, "{\"data\":{\"reasonId\":26}}");
                }
            }
        }

        // The waiting list and parcel jobs, run beside the others.
        public class Requests
        {
            [Fact]
            public void AFullRideOffersTheWaitingList()
            {
                var driver = NewUser(true);
                var other = NewUser(true);
                var passenger = NewUser(true);
                var day = DateTime.Today.AddDays(28);
                // One seat only, so a single booking by another user fills the ride.
                int offer = NewOffer(driver, "Miskolc", "Eger", day, 1);
                Send(HttpMethod.Post, $"/reservation/{offer},{other}", other, "{\"seat_count\":1,\"payment_type\":\"cash\"}");
                using var app = LoggedIn(passenger);
                OpenOffer(app, "Misk", "Miskolc", day, driver);
                Assert.Contains("0 / 1", app.Screen);
                app.Tap("WAITING LIST");
                Assert.Contains("You are on the waiting list of the ride Miskolc - Eger", app.Screen);
                // The server log records the passenger joining the waiting list of this offer id.
                Assert.Contains($"{passenger} is on the waiting list of ride {offer}", AppSession.ServerLog);
            }

            [Fact]
            public void ParcelRequestAndTheDriversPriceAccepted()
            {
                var driver = NewUser(true);
                var passenger = NewUser(true);
                var day = DateTime.Today.AddDays(29);
                int offer = NewOffer(driver, "Győr", "Siófok", day, 3);
                using var app = LoggedIn(passenger);
                OpenOffer(app, "Győ", "Győr", day, driver);
                app.Tap("REQUEST PACKET DELIVERY");
                // No amount of the passenger's own: it is optional.
                app.Type("[editor] Your message", "A box of 2 kg.");
                app.Tap("SEND OFFER");
                Assert.Contains("Your offer has been sent.", app.Screen);
                // The driver answers with a price over the message API; luggage 1 ties the reply
                // to the parcel request, and offer_amount becomes the price the passenger can
                // accept.
                Send(HttpMethod.Post, "/message/", driver, new JObject
                {
                    ["receiver"] = passenger, ["message_caroffer_id"] = offer, ["luggage"] = 1, ["message_text"] = "2000 is fine.", ["offer_amount"] = "2000"
                }.ToString());
                // Dismisses the "offer sent" dialog before opening the menu.
                app.Tap("OK");
                app.Do("menu");
                app.Tap("Messages");
                app.Tap(driver);
                Assert.Contains("Last offer from driver: 2000 HUF", app.Screen);
                app.Tap("ACCEPT");
                Assert.Contains("Delivery accepted", app.Screen);
            }
        }

        // The app on a fresh phone, past the welcome pages, at the side menu.
        static AppSession Guest()
        {
            var app = new AppSession();
            // Skips the welcome pages of a fresh install.
            app.Tap("Skip");
            return app;
        }

        static AppSession LoggedIn(string login)
        {
            var app = Guest();
            app.Tap("Login");
            app.Type("Username or email", login);
            // Every user from NewUser shares the single Password of AppSession.
            app.Type("Password", Password);
            // The last button of the page; "LOGIN WITH FACEBOOK" comes first.
            app.Do("tap " + (app.Find("[button] SIGNUP") - 1));
            return app;
        }

        static void OpenOffer(AppSession app, string fromTyped, string from, DateTime day, string driver)
        {
            // Reuses the search page if it is already open, and opens the menu only when it is not
            // showing, so the helper works from either starting point.
            if (!app.Screen.Contains("[place] From"))
            {
                if (!app.Screen.Contains("== Menu =="))
                    app.Do("menu");
                app.Tap("Search");
            }
            City(app, "[place] From", fromTyped, from);
            app.Pick("Another date", day.ToString("yyyy-MM-dd"));
            app.Tap("SEARCH");
            // Opens the first results row that begins with the driver's name.
            app.Tap(driver + " /");
            // The swipe hint shows only on some openings, so it is dismissed only when present.
            if (app.Screen.Contains("Swipe left or right"))
                app.Tap("[button] OK");
        }

        static void City(AppSession app, string field, string typed, string city)
        {
            app.Tap(field);
            app.Type("[entry]", typed);
            // Suggestions are labelled "<city>, Hungary", and that label selects the city.
            app.Tap(city + ", Hungary");
        }

        static void Text(AppSession app, string field, string value)
        {
            app.Tap(field);
            app.Type("[entry]", value);
            // The field's value takes effect when Set is tapped.
            app.Tap("Set");
        }

        static string NewUser(bool withPhone) => AppSession.NewUser(withPhone: withPhone);

        // A ride of the driver (with a new car of its own) at 10:00 on the day, with the given offer flags, posted as the driver's phone would.
        static int NewOffer(string driver, string from, string to, DateTime day, int seats, int hour = 10, int flag = 0)
        {
            // The plate comes from the driver's name, so every call gives the same plate; the name
            // needs at least seven characters, or Substring throws.
            string plate = "T-" + driver.Substring(1, 6);
            var car = new JObject
            {
                ["vehicle_plate_number"] = plate, ["vehicle_make"] = "Skoda", ["vehicle_model"] = "Fabia", ["vehicle_color"] = "red",
                ["vehicle_create_date"] = "2019", ["vehicle_capacity"] = 4, ["vehicle_flag"] = 0
            };
            // A car is posted only when the driver has none, so later rides reuse the first car
            // under the same plate.
            if (JArray.Parse(Send(HttpMethod.Get, "/vehicle/", driver, null)).Count == 0)
                Send(HttpMethod.Post, "/vehicle/", driver, car.ToString());
            // Arrival is two hours after departure, for example 10:00 to 12:00; the date list
            // holds this single day.
            var ad = new JObject
            {
                ["caroffer_departure"] = new JObject { ["city"] = from, ["country_code"] = "hu", ["hour"] = hour, ["minute"] = 0 },
                ["caroffer_arrival"] = new JObject { ["city"] = to, ["country_code"] = "hu", ["hour"] = hour + 2, ["minute"] = 0 },
                ["vehicle"] = new JObject { ["vehicle_plate_number"] = plate },
                ["caroffer_free_place_count"] = seats, ["caroffer_fee"] = 2000, ["caroffer_flag"] = flag, ["caroffer_comment"] = "Test ride.",
                ["date"] = new JArray(day.ToString("yyyy-MM-dd"))
            };
            Send(HttpMethod.Post, "/caroffer/", driver, ad.ToString());
            // The new ride's id is taken as the largest caroffer_id on page 0 of the driver's
            // future rides; an empty list makes Max throw.
            var mine = JObject.Parse(Send(HttpMethod.Get, "/caroffer/list/futureunique/0", driver, null));
            return mine["data"].Select(o => (int)o["caroffer_id"]).Max();
        }

        // The seeded card-taking ride of dora (Szeged - Pécs in four days).
        static JToken DorasRide() => JObject.Parse(Send(HttpMethod.Get, "/search/?parameters=" + Uri.EscapeDataString(
            "{\"from\":\"Szeged\",\"to\":\"Pécs\",\"date\":\"" + DateTime.Today.AddDays(4).ToString("yyyy-MM-dd") + "\"}"), null, null))
            ["exact_offers"]["data"].First(o => (string)o["caroffer_driver_name"] == "dora");

        /// <summary>
        /// Reads a ride as a guest, without a login, to check its free seats.
        /// </summary>
        static JObject Offer(int id) => JObject.Parse(Send(HttpMethod.Get, "/caroffer/" + id, null, null));

        /// <summary>
        /// Unlike Send, this returns the raw HTTP response.
        /// </summary>
        static HttpResponseMessage Raw(HttpMethod method, string path, string login, string json) => Call(method, path, login, json);
    }
}
