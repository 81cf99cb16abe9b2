/*
 * Drives the app through AppSession's typed commands and checks both the screen text and the
 * server's own data, read over HTTP. Each test first registers fresh users and posts ads straight
 * to the shared server through the static helpers at the end of the class, then opens a fresh
 * phone with Driver, which logs in and switches to driver mode. Server reads go through Get, which
 * asserts a success status, so a refused call fails the test where it is made. Screen helpers such
 * as Tap and Find only see the screen left by the last command, so every tap must follow the
 * command that showed its element. The nested classes group the tests and reuse the outer class's
 * private static helpers.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Xunit;
using static Dallelin.Tests.AppSession;

namespace Dallelin.Tests
{
    // A driver posts and runs ride ads, through the app as MainActivity starts it. Every test has
    // its own driver (and passenger), registered on the server directly as another phone would.
    public class DriverJobsTests
    {
        [Fact]
        public void NewAdFromTemplateWithStopAndFeeDetailsIsStoredAndFoundBySearch()
        {
            // Resolves to this class's own NewUser: a validated phone and a three-seat car, both
            // registered before the app starts.
            var driver = NewUser(carSeats: 3);
            // The template ad lies 20 days ahead, so the day-5 filter below never matches it, and
            // its template is the driver's only one, which NewAdFromTemplate relies on.
            PostAd(driver, "Budapest", "Szeged", DateTime.Today.AddDays(20), 3, template: "Szeged");
            string day = Day(5);
            using var app = Driver(driver);
            NewAdFromTemplate(app);
            // Distances and times from the route provider: the server's for two cities, the map SDK's with a stop.
            Assert.Contains("Suggested price for 162 km: 1800 HUF", app.Screen);
            app.Tap("+ ADD NEW STOP");
            // stop: true skips the opener tap because tapping "+ ADD NEW STOP" has already opened
            // the waypoint page.
            Place(app, "City", "Kecs", "Kecskemét (Hungary)", null, stop: true);
            Assert.Contains("[stop] 01:11 Kecskemét", app.Screen);
            app.Pick("Trip date", day);
            app.Type("Total cost / passenger:", "3000");
            app.Tap("EDIT FEE DETAILS");
            // The passenger's end price: the driver's plus the server's booking fee (10%).
            Assert.Contains("[row] Kecskemét / End price: / 1650 / HUF", app.Screen);
            // Types by raw element number rather than through Find; the later search expects 1600
            // on the Budapest–Kecskemét leg, so element 2 here must be that leg's price.
            app.Do("type 2 1600");
            app.Tap("UPDATE");
            app.Tap("POST AD");
            Assert.Contains("Your ad has been successfully published", app.Screen);

            // Single fails on zero or several matches, so exactly one future single ad must depart
            // on the chosen day.
            var ad = MyAds(driver).Single(o => ((DateTime)o["caroffer_departure"]["datetime"]).ToString("yyyy-MM-dd") == day);
            Assert.Equal("3000", (string)ad["caroffer_fee"]);
            Assert.Equal("Kecskemét", (string)ad["stops"][0]["city"]);
            // A search for part of the route returns a leg with its own caroffer_id, so the leg is
            // tied to the ad through the shared caroffer_group_id.
            var found = Search("Budapest", "Kecskemét", day).Single(o => (int)o["caroffer_group_id"] == (int)ad["caroffer_group_id"]);
            // The leg carries the 1600 set in the fee details, while the whole ad above keeps
            // 3000.
            Assert.Equal("1600", (string)found["caroffer_fee"]);
            // The leg found opens as that leg.
            var leg = Offer(driver, (int)found["caroffer_id"]);
            Assert.Equal("Kecskemét", (string)leg["caroffer_arrival"]["city"]);
            Assert.Equal("1600", (string)leg["caroffer_fee"]);
        }

        [Fact]
        public void SubmittingEmptyAdMarksDateAndRouteThenCost()
        {
            var driver = NewUser(carSeats: 3);
            PostAd(driver, "Pécs", "Szeged", DateTime.Today.AddDays(20), 3, template: "Pécs");
            using var app = Driver(driver);
            // Opens an empty ad form without the template, so the first submit has neither route
            // nor date.
            app.Tap("[row] New ad");
            app.Tap("POST AD");
            Assert.Contains("Please fill in the fields marked red correctly!", app.Screen);
            app.Tap("OK");
            Assert.Contains("(red line: error above)", app.Screen);
            Assert.Contains("[stop] Select departure (error)", app.Screen);
            Assert.Contains("[stop] Select arrival (error)", app.Screen);
            app.Tap("[picker] Choose from template");
            app.Tap("[row] Pécs");
            // Typing an empty value clears the cost field, which the template may have filled, so
            // only the cost is left invalid.
            app.Type("Total cost / passenger:", "");
            app.Tap("POST AD");
            app.Tap("OK");
            // Only the part of the screen above the cost field is checked; if "Total cost" is
            // missing, IndexOf returns -1 and Substring throws, failing the test.
            Assert.DoesNotContain("(error)", app.Screen.Substring(0, app.Screen.IndexOf("Total cost")));
            Assert.Contains("(red line: error above)", app.Screen);
            Assert.Contains("Total cost / passenger:  (error)", app.Screen);
        }

        // A regular ad, and the server's refusal for an unvalidated phone.
        public class Posting
        {
            [Fact]
            public void RegularAdWithOptionSavedAsTemplateMakesWeeklyRidesAndTemplate()
            {
                var driver = NewUser(carSeats: 3);
                // Today plus AddHours(7) departs at 07:00, the time later expected on the regular
                // ad made from this template.
                PostAd(driver, "Eger", "Miskolc", DateTime.Today.AddDays(20).AddHours(7), 3, template: "Eger");
                using var app = Driver(driver);
                NewAdFromTemplate(app);
                app.Tap("Regular Trip");
                // Turns Tuesday on, so every date of the regular ad must fall on a Tuesday.
                app.Tap("[toggle] ( ) Tu");
                app.Tap("Highway");
                app.Tap("Save to Favourites");
                app.Tap("Template title");
                app.Type("[entry]", "Commute");
                app.Tap("[toolbar] Set");
                app.Tap("POST AD");
                Assert.Contains("Your ad has been successfully published", app.Screen);

                // The list is a JSON object with one property per regular ad; Single requires
                // exactly one.
                var regular = JObject.Parse(Get("/caroffer/list/futureregular", driver)).Properties().Single().Value;
                // Each listed date is reduced to its weekday and deduplicated, so three Tuesdays
                // collapse to one Tuesday.
                var days = ((JObject)regular["date_list"]).Properties().Select(p => DateTime.Parse((string)p.Value["date"]).DayOfWeek).Distinct();
                Assert.Equal(new[] { DayOfWeek.Tuesday }, days);
                Assert.Equal("07:00", (string)regular["data"]["caroffer_departure"]["time"]);
                // Masking with 4 tests only that bit, so other bits set in the flag cannot change
                // the result.
                Assert.Equal(4, (int)regular["data"]["caroffer_flag"] & 4);
                Assert.Contains("Commute", JArray.Parse(Get("/favourite/", driver)).Select(t => (string)t["favourite_name"]));
            }

            [Fact]
            public void DriverWithoutValidatedPhoneIsSentToPhoneValidation()
            {
                // validatedPhone: false skips the SMS validation, but the car is still registered,
                // so only the phone check can stop the posting.
                var driver = NewUser(carSeats: 3, validatedPhone: false);
                using var app = Driver(driver);
                app.Tap("[row] New ad");
                Place(app, "Select departure", "Győr", "Győr (Hungary)", null);
                Place(app, "Select arrival", "Szombat", "Szombathely (Hungary)", null);
                app.Pick("Trip date", Day(2));
                app.Type("Total cost / passenger:", "1800");
                app.Tap("POST AD");
                Assert.Contains("== Validation required ==", app.Screen);
                // Proves the server stored nothing, not just that the app changed page.
                Assert.Empty(MyAds(driver));
            }
        }

        // The ad just published, then the driver's lists.
        public class AfterPublishing
        {
            [Fact]
            public void FinishedAdGoesToCalendarSharesAndOffersReturnTrip()
            {
                var driver = NewUser(carSeats: 3);
                // AddHours(7.5) gives a 07:30 departure, the time later checked in the return trip
                // and the calendar entry.
                PostAd(driver, "Győr", "Pécs", DateTime.Today.AddDays(20).AddHours(7.5), 3, template: "Pécs");
                using var app = Driver(driver);
                NewAdFromTemplate(app);
                app.Pick("Trip date", Day(4));
                app.Tap("POST AD");
                // The server answers unpaid: no highlight coupons or credits, nothing too expensive.
                Assert.DoesNotContain("credits", app.Screen);
                Assert.DoesNotContain("PREMIUM", app.Screen);
                // The list holds both the setup ad and the one just posted; the share link is
                // expected to carry the id the server lists first.
                int id = (int)MyAds(driver).First()["caroffer_id"];
                app.Tap("[button] SHARE");
                // The page address is a parameter value of the sharer link, so it is
                // percent-encoded as a whole, including the server's http scheme and port.
                Assert.Contains("https://m.facebook.com/sharer.php?u=" + Uri.EscapeDataString($"{AppSession.ServerUrl}/telekocsi/{id}.html"), app.Screen);
                // Closes the share screen so the published-ad page with its buttons is on screen
                // again.
                app.Do("back");
                app.Tap("Add to my calendar");
                app.Tap("POST RETURN TRIP AD");
                app.Tap("[button] Allow");
                // The route reversed: from Pécs at the arrival time back to Győr.
                Assert.Matches(@"\[stop\] \d\d:\d\d Pécs[\s\S]*\[stop\] 07:30 Győr", app.Screen);
                // The host writes calendar entries to a file named "calendar" inside the phone's
                // data folder, so the entry is read from disk.
                var calendar = File.ReadAllText(Path.Combine(app.DataFolder, "calendar"));
                Assert.Contains($"title=Győr - Pécs;", calendar);
                // Day 4 at 07:30: the departure of the ad just posted, not the template's.
                Assert.Contains($"({Day(4)} 07:30)", calendar);
                Assert.Contains("minutes=30", calendar);
            }

            [Fact]
            public void MyAdsListsUpcomingRegularAndSingleAndSwipeCancels()
            {
                var driver = NewUser(carSeats: 3);
                PostAd(driver, "Szolnok", "Kecskemét", DateTime.Today.AddDays(2).AddHours(9), 2);
                // Weekday 3 is Wednesday, by PostAd's 1 Monday .. 7 Sunday numbering; today at
                // 06:00 sets the time shown in the Regular tab.
                PostAd(driver, "Eger", "Miskolc", DateTime.Today.AddHours(6), 3, regular: new[] { 3 });
                // Above 60 HUF per km for an account without premium: held back.
                PostAd(driver, "Székesfehérvár", "Siófok", DateTime.Today.AddDays(4).AddHours(9), 2, fee: 3000);
                // Filtering by driver name keeps other tests' ads on the shared server out of the
                // check; none of this driver's may be found.
                Assert.Empty(Search("Székesfehérvár", "Siófok", Day(4)).Where(o => (string)o["caroffer_driver_name"] == driver));
                using var app = Driver(driver);
                app.Tap("[row] My ads");
                Assert.Contains("[row] Szolnok - Kecskemét", app.Screen);
                Assert.Contains("Eger - Miskolc / ", app.Screen);
                Assert.Contains("(regular ad)", app.Screen);
                app.Tap("[tab] Regular");
                Assert.Contains("[row] Eger - Miskolc / 06:00", app.Screen);
                Assert.DoesNotContain("Szolnok", app.Screen);
                app.Tap("[tab] Single");
                Assert.DoesNotContain("Eger", app.Screen);
                // The element numbered right after the row is its swipe action, which cancels the
                // ad.
                app.Do("tap " + (app.Find("[row] Szolnok - Kecskemét") + 1));
                Assert.DoesNotContain("Szolnok", app.Screen);
                // MyAds lists neither the regular nor the held-back ad, so after the cancel it
                // must be empty.
                Assert.Empty(MyAds(driver));
                app.Tap("[tab] Pending");
                Assert.Contains("[row] Székesfehérvár - Siófok", app.Screen);
            }

            [Fact]
            public void OfflineRefreshShowsCachedAdsWithNotice()
            {
                var driver = NewUser(carSeats: 3);
                PostAd(driver, "Szeged", "Szolnok", DateTime.Today.AddDays(3).AddHours(15), 2);
                string phone;
                // The using block quits the first host before the second starts on the same data
                // folder, so the two never share it at once.
                using (var app = Driver(driver))
                {
                    app.Tap("[row] My ads");
                    Assert.Contains("[row] Szeged - Szolnok", app.Screen);
                    phone = app.DataFolder;
                }
                // Same data folder, so the same phone started again, but with a server address
                // nobody answers: a phone without network.
                using var offline = new AppSession(phone, "http://127.0.0.1:9");
                // Dismisses the dialog the app shows on starting without network.
                offline.Tap("OK");
                // The menu may or may not already be open after start, so it is opened only when
                // missing.
                if (!offline.Screen.Contains("== Menu =="))
                    offline.Do("menu");
                offline.Tap("[row] My ads");
                offline.Tap("[pull to refresh]");
                Assert.Contains("No network detected! Displaying cached data.", offline.Screen);
                offline.Tap("OK");
                Assert.Contains("[row] Szeged - Szolnok", offline.Screen);
            }
        }

        // An ad's details, and the passenger side of a driver's position
        public class Details
        {
            [Fact]
            public void SeatCounterStopsAtCapacityAndAdIsModifiedThenCancelledOnYes()
            {
                var driver = NewUser(carSeats: 3);
                // The ad starts at two free seats in a three-seat car, so one increase reaches
                // capacity.
                int id = PostAd(driver, "Pécs", "Szeged", DateTime.Today.AddDays(2).AddHours(10), 2);
                using var app = Driver(driver);
                app.Tap("[row] My ads");
                app.Tap("[row] Pécs - Szeged");
                app.Tap("[+] Free spaces: 2");
                Assert.Equal(3, (int)Offer(driver, id)["caroffer_free_place_count"]);
                // A second increase at capacity must be refused both on screen and on the server,
                // which stays at 3.
                app.Tap("[+] Free spaces: 3");
                Assert.Contains("Car's capacity reached!", app.Screen);
                app.Tap("OK");
                Assert.Contains("[+] Free spaces: 3", app.Screen);
                Assert.Equal(3, (int)Offer(driver, id)["caroffer_free_place_count"]);
                app.Tap("MODIFY AD");
                app.Type("Total cost / passenger:", "2700");
                app.Tap("SAVE CHANGES");
                Assert.Contains("Your ad has been successfully modified", app.Screen);
                Assert.Equal("2700", (string)Offer(driver, id)["caroffer_fee"]);
                app.Tap("[toolbar] Finish");
                app.Tap("[row] Pécs - Szeged");
                app.Tap("CANCEL AD");
                // Answering No must leave the ad in place, checked on the server before the real
                // cancel.
                app.Tap("[button] No");
                Assert.Single(MyAds(driver));
                app.Tap("CANCEL AD");
                app.Tap("[button] Yes");
                Assert.Contains("Ad has been cancelled.", app.Screen);
                Assert.Empty(MyAds(driver));
            }

            [Fact]
            public void CancelAllOfRegularAdCancelsEveryDay()
            {
                var driver = NewUser(carSeats: 3);
                // Weekdays 2 and 5 are Tuesday and Friday, matching the toggles expected under
                // MODIFY ALL.
                PostAd(driver, "Győr", "Szombathely", DateTime.Today.AddHours(17), 2, regular: new[] { 2, 5 });
                using var app = Driver(driver);
                app.Tap("[row] My ads");
                app.Tap("[tab] Regular");
                app.Tap("[button] Tuesday");
                // That date saved on its own leaves the group: "Modify all" and the group's cancel keep it as it is.
                app.Tap("MODIFY AD");
                app.Tap("SAVE CHANGES");
                app.Tap("[toolbar] Finish");
                app.Tap("[button] Tuesday");
                // Modify all starts with every weekday of the ad.
                app.Tap("MODIFY ALL");
                Assert.Contains("[toggle] (x) Tu", app.Screen);
                Assert.Contains("[toggle] (x) Fr", app.Screen);
                app.Tap("SAVE CHANGES");
                app.Tap("[toolbar] Finish");
                app.Tap("[button] Tuesday");
                app.Tap("CANCEL ALL");
                Assert.Contains("Do you really want to cancel all occurences of this regular ad?", app.Screen);
                app.Tap("[button] Yes");
                Assert.Contains("Regular ad has been cancelled.", app.Screen);
                // No regular group is left on the server.
                Assert.Equal("[]", Get("/caroffer/list/futureregular", driver));
                // The Tuesday date saved on its own earlier survives the group's cancel as a
                // single future ad.
                Assert.Single(MyAds(driver));
            }

            [Fact]
            public void PassengerAsksWhereIsMyDriverAndSeesLastPostedPosition()
            {
                var driver = NewUser(carSeats: 3);
                // Departing 70 minutes from now, so the ride is near enough for the passenger to
                // ask for the driver's position.
                int id = PostAd(driver, "Kecskemét", "Szeged", DateTime.Now.AddMinutes(70), 2);
                int group = (int)Offer(driver, id)["caroffer_group_id"];
                var passenger = NewUser();
                Send(HttpMethod.Post, $"/reservation/{id},{passenger}", passenger, "{\"seat_count\":1}");
                // x is posted as the longitude and y as the latitude, as the screen check below
                // shows: y 46.9 appears as latitude and x 19.69 as longitude.
                Send(HttpMethod.Post, $"/position/{group}", driver, "{\"x\":19.69,\"y\":46.9}");
                // A plain session rather than Driver, because the passenger uses the app in
                // passenger mode.
                using var app = new AppSession();
                app.Tap("[toolbar] Skip");
                LogIn(app, passenger);
                if (!app.Screen.Contains("== Menu =="))
                    app.Do("menu");
                app.Tap("[row] My reservations");
                app.Tap("WHERE IS MY DRIVER?");
                Assert.Contains("== Where is my driver? ==", app.Screen);
                Assert.Contains("latitude 46.9, longitude 19.69", app.Screen);
            }
        }

        public class Tracking
        {
            [Fact]
            public void SharingPositionAsksPermissionsThenPostsDevicePosition()
            {
                var driver = NewUser(carSeats: 3);
                // Departing 40 minutes from now, so position sharing is offered for this ad.
                int id = PostAd(driver, "Pécs", "Siófok", DateTime.Now.AddMinutes(40), 2);
                int group = (int)Offer(driver, id)["caroffer_group_id"];
                var passenger = NewUser();
                Send(HttpMethod.Post, $"/reservation/{id},{passenger}", passenger, "{\"seat_count\":1}");
                using var app = Driver(driver);
                app.Do("location 46.07,18.23");
                app.Tap("[row] My ads");
                Assert.Contains("Pécs - Siófok", app.Screen);
                app.Tap("SHARE MY POSITION");
                Assert.Contains("== Position sharing ==", app.Screen);
                app.Tap("ALLOW");
                app.Tap("[button] Allow");
                app.Tap("[button] Allow");
                Assert.Contains("STOP SHARING MY POSITION", app.Screen);
                // ServerLog holds every request the shared server has logged, so the group id ties
                // the match to this test's ride.
                Assert.Contains($"POST /position/{group} -> 200", AppSession.ServerLog);
                // Each move while sharing is posted: the passenger sees the new position.
                app.Do("location 46.3,18.5");
                // The pattern accepts x starting 18.4 or 18.5 and y starting 46.2 or 46.3, with
                // any further digits, around the moved position 46.3,18.5.
                Assert.Matches(@"""x"":18\.[45]\d*,""y"":46\.[23]", Get($"/position/{group}", passenger));
                app.Tap("STOP SHARING MY POSITION");
                Assert.Contains("[button] SHARE MY POSITION", app.Screen);
            }

            [Theory]
            [InlineData("NOT NOW", null)]
            [InlineData("ALLOW", "[button] Deny")]
            public void RefusingPositionSharingLeavesTrackingOff(string page, string dialog)
            {
                var driver = NewUser(carSeats: 3);
                int id = PostAd(driver, "Szeged", "Pécs", DateTime.Now.AddMinutes(50), 2);
                int group = (int)Offer(driver, id)["caroffer_group_id"];
                using var app = Driver(driver);
                app.Do("location 46.25,20.14");
                app.Tap("[row] My ads");
                app.Tap("SHARE MY POSITION");
                app.Tap(page);
                if (dialog != null)
                    app.Tap(dialog);
                Assert.Contains("[button] SHARE MY POSITION", app.Screen);
                // The space after the group id keeps a different group whose id starts with the
                // same digits (12 against 123) from matching.
                Assert.DoesNotContain($"POST /position/{group} ", AppSession.ServerLog);
            }

            [Fact]
            public void AutoTrackingStartsSharingWhenAppStartsBeforeDeparture()
            {
                var driver = NewUser(carSeats: 3);
                // Departing 10 minutes from now, and auto-tracking is then turned on for the
                // driver directly on the server.
                PostAd(driver, "Eger", "Szolnok", DateTime.Now.AddMinutes(10), 2);
                Send(HttpMethod.Put, "/autotrack/", driver, "true");
                string phone;
                using (var app = new AppSession())
                {
                    app.Tap("[toolbar] Skip");
                    LogIn(app, driver);
                    // In the app in front, auto-tracking asks for the permissions once; then the driver stops sharing.
                    app.Tap("ALLOW");
                    app.Tap("[button] Allow");
                    app.Tap("[button] Allow");
                    if (!app.Screen.Contains("== Menu =="))
                        app.Do("menu");
                    app.Tap("[button] Driver");
                    app.Tap("[row] My ads");
                    app.Tap("STOP SHARING MY POSITION");
                    phone = app.DataFolder;
                }
                // Reuses the first phone's data folder, so the app restarts already logged in;
                // sharing must have been started again on this start.
                using var again = new AppSession(phone);
                if (!again.Screen.Contains("== Menu =="))
                    again.Do("menu");
                again.Tap("[row] My ads");
                Assert.Contains("STOP SHARING MY POSITION", again.Screen);
            }

        }

        public class PassengerList
        {
            [Fact]
            public void DriverSetsMeetingPlaceSeesPassengerListAndRemovesWithReason()
            {
                var driver = NewUser(carSeats: 3);
                // PostAd's default fee of 2000 is the "2000 HUF" expected in the passenger line.
                int id = PostAd(driver, "Budapest", "Eger", DateTime.Today.AddDays(2).AddHours(16), 2);
                var passenger = NewUser();
                Send(HttpMethod.Post, $"/reservation/{id},{passenger}", passenger, "{\"seat_count\":1}");
                using var app = Driver(driver);
                app.Tap("[row] My passengers");
                // The passenger's login appears in parentheses; the regex skips whatever the app
                // shows between it and the route.
                Assert.Matches($@"\({passenger}\) / .* / Budapest / Eger / 2000 HUF / 1 seat\(s\)", app.Screen);
                app.Tap("[tap] Enter meeting place");
                app.Tap("[text] Meeting place");
                app.Type("[editor]", "Keleti station");
                app.Tap("[toolbar] Set");
                app.Tap("SAVE");
                Assert.Contains("Meeting place has been modified.", app.Screen);
                // Checks that the meeting place reached the server, not just the screen.
                Assert.Equal("Keleti station", (string)Passengers(driver).Single()["ride_agreed_meetplace"]);
                app.Tap("OK");
                app.Tap("[button] DELETE");
                app.Tap("[switch]");
                app.Tap("I am not travelling");
                app.Tap("PASSENGERDELETIONBUTTON");
                Assert.Contains("The passenger has been removed from the trip.", app.Screen);
                Assert.Empty(Passengers(driver));
            }

            [Theory]
            [InlineData(null, null, "Please select a reason!")]
            [InlineData("Other:", "abc", "Please fill in the fields marked red correctly!")]
            public void RemovingPassengerNeedsAReason(string reason, string text, string message)
            {
                var driver = NewUser(carSeats: 3);
                int id = PostAd(driver, "Miskolc", "Eger", DateTime.Today.AddDays(3).AddHours(8), 2);
                var passenger = NewUser();
                Send(HttpMethod.Post, $"/reservation/{id},{passenger}", passenger, "{\"seat_count\":1}");
                using var app = Driver(driver);
                app.Tap("[row] My passengers");
                app.Tap("[button] DELETE");
                app.Tap("[switch]");
                if (reason != null)
                    app.Tap(reason);
                if (text != null)
                {
                    app.Tap("[text] Reason");
                    app.Type("[entry]", text);
                    app.Tap("[toolbar] Set");
                }
                app.Tap("PASSENGERDELETIONBUTTON");
                Assert.Contains(message, app.Screen);
                // In both cases the passenger is still booked on the server.
                Assert.Single(Passengers(driver));
            }
        }

        // Helpers

        static string Day(int days) => DateTime.Today.AddDays(days).ToString("yyyy-MM-dd");

        // A new ad filled from the driver's only template.
        static void NewAdFromTemplate(AppSession app)
        {
            app.Tap("[row] New ad");
            app.Tap("[picker] Choose from template");
            // Find returns the first numbered line containing "[row] ", which is the driver's only
            // template.
            app.Tap("[row] ");
        }

        // Fills the waypoint page opened by the element with the text: the place typed and chosen from the suggestions,
        // the time when given.
        static void Place(AppSession app, string opener, string typed, string choice, string time, bool stop = false)
        {
            // For a stop the page is already open, so the opener is not tapped.
            if (!stop)
                app.Tap(opener);
            app.Tap("[place] City");
            app.Type("[entry]", typed);
            app.Tap(choice);
            if (time != null)
                app.Pick("[time]", time);
            app.Tap("SET LOCATION");
        }

        // A fresh phone with the driver logged in and the app in driver mode, the menu open.
        static AppSession Driver(string login)
        {
            // No data folder given, so a new temporary one: a phone that has never run the app.
            var app = new AppSession();
            app.Tap("[toolbar] Skip");
            LogIn(app, login);
            // The menu may or may not be open after login, so it is opened only when missing.
            if (!app.Screen.Contains("== Menu =="))
                app.Do("menu");
            app.Tap("[button] Driver");
            return app;
        }

        static void LogIn(AppSession app, string login)
        {
            app.Tap("[row] Login");
            app.Type("Username or email address", login);
            app.Type("Password", Password);
            // Several lines contain "[button] LOGIN", so the tap needs the line that ends with
            // exactly that text.
            app.TapExactly("[button] LOGIN");
        }

        // Posts an ad as the app does; regular: the weekdays (1 Monday .. 7 Sunday) of a regular ad, whose first day is
        // only used for the time; template: also saved as a template of that name. Returns the (first) offer id.
        static int PostAd(string login, string from, string to, DateTime departure, int seats, int[] regular = null, string template = null, int fee = 2000)
        {
            // The arrival is always 80 minutes after departure; only hour and minute are sent, the
            // date going in unique_date or regulardate.
            var arrival = departure.AddMinutes(80);
            var ad = new JObject
            {
                ["caroffer_departure"] = new JObject { ["city"] = from, ["country_code"] = "hu", ["hour"] = departure.Hour, ["minute"] = departure.Minute },
                ["caroffer_arrival"] = new JObject { ["city"] = to, ["country_code"] = "hu", ["hour"] = arrival.Hour, ["minute"] = arrival.Minute },
                ["caroffer_fee"] = fee, ["currency"] = "HUF", ["caroffer_free_place_count"] = seats, ["caroffer_flag"] = 128, ["pay_cash"] = 1,
                ["vehicle"] = new JObject { ["vehicle_plate_number"] = Plate(login) }
            };
            if (template != null)
            {
                ad["save_as_favourite"] = 1;
                ad["favourite"] = template;
            }
            // An ad gets either regulardate or unique_date, never both; a regular ad uses the
            // departure only for its time.
            if (regular != null)
                ad["regulardate"] = new JArray(regular);
            else
                ad["unique_date"] = departure.ToString("yyyy-MM-dd");
            // Send asserts success, so a refused ad fails the test here instead of returning an
            // id.
            return (int)JObject.Parse(Send(HttpMethod.Post, "/caroffer/", login, ad.ToString()))["caroffer_id"];
        }

        static JObject Offer(string login, int id) => JObject.Parse(Get("/caroffer/" + id, login));

        static JArray Passengers(string login) => (JArray)JObject.Parse(Get("/passengers/", login))["data"];

        /// <summary>
        /// Logins are "u" plus ten hex digits; characters 1 to 5 make the plate, so "u1a2b3c4d5e"
        /// gives "T-1a2b3".
        /// </summary>
        static string Plate(string login) => "T-" + login.Substring(1, 5);

        static JArray MyAds(string login) => (JArray)JObject.Parse(Get("/caroffer/list/futureunique/0", login))["data"];

        static JArray Search(string from, string to, string day)
        {
            var query = new JObject { ["from"] = from, ["to"] = to, ["date"] = day };
            // The search parameters go as one JSON object, escaped into the query string, with no
            // login sent.
            return (JArray)JObject.Parse(Get("/search/?parameters=" + Uri.EscapeDataString(query.ToString()), null))["exact_offers"]["data"];
        }

        // Registers a user with the login contract answered, as another phone would; with a validated phone and a car
        // of the given seats when asked.
        static string NewUser(int carSeats = 0, bool validatedPhone = true)
        {
            // Qualified because inside this class an unqualified NewUser names this method, not
            // AppSession's.
            string login = AppSession.NewUser(withPhone: validatedPhone);
            // Zero seats registers no car, giving a passenger.
            if (carSeats > 0)
                Send(HttpMethod.Post, "/vehicle/", login, new JObject
                {
                    ["vehicle_plate_number"] = Plate(login), ["vehicle_make"] = "Opel", ["vehicle_model"] = "Corsa",
                    ["vehicle_color"] = "red", ["vehicle_capacity"] = carSeats
                }.ToString());
            return login;
        }

        /// <summary>
        /// A null login sends no Authorization header.
        /// </summary>
        static string Get(string path, string login) => Send(HttpMethod.Get, path, login, null);
    }
}
