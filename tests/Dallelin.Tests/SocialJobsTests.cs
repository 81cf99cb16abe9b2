using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Dallelin.Tests
{
    // Messages, reports, ratings, alerts, calls, favourites and ad templates, run through the app as
    // MainActivity starts it. Users are registered on the server directly; the seeded past trip of anna (driver) and
    // bela (passenger) is the only one that can still be rated, and csilla is the seeded user with the message contract open.
    public class SocialJobsTests
    {
        // The server lists the message contract to csilla, so writing waits until she accepts it; the message
        // written on the compose page then reaches the addressee's inbox.
        [Fact]
        public void NewMessageAfterTheMessageContractReachesTheAddressee()
        {
            var (to, toPassword) = NewUser();
            using var app = LoggedIn("csilla", "csilla1234");
            Menu(app, "Messages");
            app.Tap("[toolbar]");
            Assert.Contains("Do you agree that your messages are stored", app.Screen);
            Assert.Contains("[button] CONTINUE (disabled)", app.Screen);
            app.Tap("I agree");
            app.TapExactly("[button] CONTINUE");
            app.Type("Username:", to);
            app.Type("Your message:", "Do you go to Szeged on Friday?");
            app.Tap("SEND MESSAGE");
            Assert.Contains("Message has been sent.", app.Screen);

            Assert.Equal("[]", Get("/contract/message", "csilla", "csilla1234").Replace(" ", ""));
            var thread = JObject.Parse(Get("/message/in/0", to, toPassword))["data"].Single(t => (string)t["message_partner_userbase_login"] == "csilla");
            Assert.Contains("Do you go to Szeged on Friday?", Get("/messagethread/" + thread["message_thread_id"], to, toPassword));
        }

        // The addressee opens the thread, an empty answer is refused, the answer is sent and a message deleted.
        [Fact]
        public void ThreadIsAnsweredAndAMessageDeleted()
        {
            var (reader, password) = NewUser();
            var (writer, writerPassword) = NewUser();
            int threadId = (int)JObject.Parse(Write(writer, writerPassword, reader, "Is there a seat left?"))["message_thread_id"];
            using var app = LoggedIn(reader, password);
            Menu(app, "Messages");
            app.Tap("[row] " + writer);
            Assert.Contains("Is there a seat left?", app.Screen);
            app.TapExactly("[button] Send");
            Assert.Contains("Please enter your message in the above box first!", app.Screen);
            app.Tap("OK");
            app.Type("[editor]", "Yes, one.");
            app.TapExactly("[button] Send");
            Assert.Contains("[row] Yes, one.", app.Screen);
            app.Tap("[row action] Delete");
            Assert.DoesNotContain("Is there a seat left?", app.Screen);

            Assert.Contains("Yes, one.", Get("/messagethread/" + threadId, writer, writerPassword));
            Assert.DoesNotContain("Is there a seat left?", Get("/messagethread/" + threadId, reader, password));
        }

        // The report page refuses a description under 10 characters; a report with blocking reaches the server,
        // which then refuses the reported user's messages and marks the thread as not answerable.
        [Fact]
        public void ReportIsCheckedThenBlocksTheSender()
        {
            var (reporter, password) = NewUser();
            var (sender, senderPassword) = NewUser();
            int threadId = (int)JObject.Parse(Write(sender, senderPassword, reporter, "Cheap seats, pay in advance!"))["message_thread_id"];
            using var app = LoggedIn(reporter, password);
            Menu(app, "Messages");
            app.Tap("[row] " + sender);
            app.Tap("[toolbar]");
            app.Tap("Invalid offer");
            app.Type("[editor]", "Money!");
            app.Tap("SEND");
            Assert.Contains("Please fill in the fields marked red correctly!", app.Screen);
            app.Tap("OK");
            app.Type("[editor]", "Asks for money in advance.");
            app.Tap("Block sender");
            app.Tap("SEND");
            Assert.Contains("Successful operation!", app.Screen);

            var refused = Send(HttpMethod.Post, "/message/", sender, senderPassword, new JObject { ["receiver"] = reporter, ["message_text"] = "Hello?" }.ToString());
            Assert.Equal(HttpStatusCode.Forbidden, refused.StatusCode);
            Assert.All(JArray.Parse(Get("/messagethread/" + threadId, sender, senderPassword)), m => Assert.Equal(512, (int)m["message_status_id"] & 512));
        }

        // The report page asks for a reason first, then for a description of at least 10 characters.
        [Theory]
        [InlineData(-1, true, "Please choose the reason for your report and describe it (at least 10 charachters)")]
        [InlineData(3, false, "Please fill in the fields marked red correctly!")]
        public void ReportAsksForAReasonBeforeTheDescription(int reason, bool descriptionValid, string expected)
        {
            string shown = null;
            var report = new ReportAbuseViewModel(m => { shown = m; return Task.CompletedTask; }, null, () => descriptionValid, 5, 7, 9) { ReasonIndex = reason };
            report.SendCommand.Execute(null);
            Assert.Equal(expected, shown);
        }

        // Bela rates his driver anna for the seeded past trip: with no face chosen it is refused; the rating is
        // stored with its text and the trip leaves the list of ratings to write.
        [Fact]
        public void PassengerRatesTheDriverOfAPastTrip()
        {
            using var app = LoggedIn("bela", "bela1234");
            Menu(app, "Ratings");
            app.Tap("Budapest - Debrecen");
            app.Tap("SEND RATING");
            Assert.Contains("Please fill in the fields marked red correctly!", app.Screen);
            app.Tap("OK");
            app.Tap("rating_emoji_happy");
            app.Type("Rating text:", "Safe driver, right on time.");
            app.Tap("SEND RATING");
            Assert.DoesNotContain("Budapest - Debrecen", app.Screen);

            int anna = (int)JObject.Parse(Get("/user/", "anna", "anna1234"))["userbase_id"];
            Assert.Contains("Safe driver, right on time.", Get($"/feedback/{anna}/?page=0", "bela", "bela1234"));
        }

        // The passenger answers, on his own profile, the neutral rating his driver gave him.
        [Fact]
        public void RatedUserRepliesOnHisProfile()
        {
            var trip = JObject.Parse(Get("/feedbackmissing/passenger/0", "anna", "anna1234"))["data"].First;
            int bela = (int)trip["passenger_userbase_id"];
            Send(HttpMethod.Post, "/feedback/", "anna", "anna1234", new JObject
            {
                ["rating_rated_userbase_id"] = bela, ["rating_caroffer_id"] = trip["caroffer_id"], ["rating_value"] = 1, ["rating_flag"] = 1,
                ["rating_comment"] = "Came twenty minutes late."
            }.ToString(), true);
            using var app = LoggedIn("bela", "bela1234");
            Menu(app, "My profile");
            Assert.Contains("Came twenty minutes late.", app.Screen);
            app.Tap("React to feedback");
            app.Tap("[text]");
            app.Type("[editor]", "Sorry, my bus was late.");
            app.Tap("Set");
            app.Tap("SEND");
            Assert.Contains("Answer to reaction", app.Screen);
            Assert.Contains("Sorry, my bus was late.", Get($"/feedback/{bela}/?page=0", "bela", "bela1234"));
        }

        // An alert saved on the alert page is listed, and deleted on the server too.
        [Fact]
        public void AlertIsSavedListedAndDeleted()
        {
            var (login, password) = NewUser();
            using var app = LoggedIn(login, password);
            Menu(app, "Alerts");
            app.Tap("[toolbar]");
            app.Tap("[place] From");
            app.Type("[entry]", "Szeg");
            app.Tap("Szeged, Hungary");
            app.Tap("SAVE ALERT");
            Assert.Contains("You have successfully saved the alert!", app.Screen);
            app.Tap("OK");
            Assert.Contains("[row] Szeged", app.Screen);
            var alert = JArray.Parse(Get("/newsalert/", login, password)).Single();
            Assert.Equal("Szeged", (string)alert["params"]["honnan"]);
            Assert.Equal(1, (int)alert["regularity"]);

            app.Tap("[row action] Delete");
            Assert.Contains("You have no alerts yet.", app.Screen);
            Assert.Equal("[]", Get("/newsalert/", login, password));
        }

        // A guest creates the alert from the search results; it needs an e-mail address.
        [Fact]
        public void GuestAlertFromResultsNeedsAnEmail()
        {
            using var app = new AppSession();
            app.Tap("[toolbar] Skip");
            app.Do("https://www.example.hu/misc/search_link.php?from=Szeged&to=Budapest");
            app.Tap("[button] SEARCH");
            app.Tap("CREATE ALERT");
            app.Tap("SAVE ALERT");
            Assert.Contains("Please fill in the fields marked red correctly!", app.Screen);
            app.Tap("OK");
            Assert.Contains("Email: Enter your email (error)", app.Screen);
            app.Tap("Email:");
            app.Type("[entry]", "guest@example.com");
            app.Tap("Set");
            app.Tap("SAVE ALERT");
            Assert.Contains("You have successfully saved the alert!", app.Screen);
        }

        // The passenger's Call button hands the driver's number to the phone's dialer.
        [Fact]
        public void CallButtonDialsTheDriver()
        {
            var (driver, driverPassword) = NewDriver("+36", "301110000");
            var (passenger, password) = NewDriver("+36", "702220000");
            int offer = PostAd(driver, driverPassword, "Szeged", "Pécs", null);
            Send(HttpMethod.Post, $"/reservation/{offer},{passenger}", passenger, password, "{\"seat_count\":1,\"payment_type\":\"cash\"}", true);
            using var app = LoggedIn(passenger, password);
            app.Tap("[button] CALL");
            Assert.Contains("outside the app: android.intent.action.VIEW tel:+36 301110000", app.Screen);
            app.Do("back");
            Assert.Contains("[button] CALL", app.Screen);
        }

        // A search saved as favourite is listed with the recents, kept after a restart, opened again and deleted.
        [Fact]
        public void FavouriteSearchIsKeptOpenedAndDeleted()
        {
            string phone;
            using (var app = new AppSession())
            {
                phone = app.DataFolder;
                app.Tap("[toolbar] Skip");
                app.Do("https://www.example.hu/misc/search_link.php?from=Szeged&to=Pécs");
                app.Tap("SHOW OPTIONS");
                app.Tap("Save to Favourites");
                app.Tap("Title:");
                app.Type("[entry]", "To grandma");
                app.Tap("Set");
                app.Tap("[button] SEARCH");
                app.Do("back");
                app.Tap("[tab] Recents");
                Assert.Contains("[row] Szeged → Pécs", app.Screen);
            }
            using (var again = new AppSession(phone))
            {
                again.Tap("[row] Search");
                again.Tap("[tab] Favourites");
                Assert.Contains("[row] To grandma / Szeged → Pécs", again.Screen);
                again.Tap("[row] To grandma");
                Assert.Contains("[place] Szeged", again.Screen);
                Assert.Contains("[place] Pécs", again.Screen);
                again.Tap("[tab] Favourites");
                again.Tap("[row action] Delete");
                Assert.Contains("You can save a favourite search", again.Screen);
            }
        }

        // An ad template fills the new ad; deleting it asks first and removes it on the server.
        [Fact]
        public void AdTemplateIsAppliedAndDeletedAfterConfirmation()
        {
            var (driver, password) = NewDriver("+36", "303330000");
            string name = "Tpl " + Unique();
            int offer = PostAd(driver, password, "Pécs", "Győr", name);
            Send(HttpMethod.Delete, "/caroffer/" + offer, driver, password, null, true);
            using var app = LoggedIn(driver, password);
            app.Do("menu");
            app.Tap("[button] Driver");
            app.Tap("[row] New ad");
            app.Tap("Choose from template");
            app.Tap("[row] " + name);
            Assert.Contains("Choose from template: " + name, app.Screen);
            Assert.Contains("08:00 Pécs", app.Screen);
            Assert.Contains("Total cost / passenger: 2000", app.Screen);

            app.Tap("Choose from template");
            app.Tap("icn_trash");
            Assert.Contains("Are you sure you want to delete this template?", app.Screen);
            app.Tap("[button] Yes");
            Assert.DoesNotContain("[row] " + name, app.Screen);
            Assert.Equal("[]", Get("/favourite/", driver, password));
        }

        // The app on a fresh phone, logged in through the menu (accepting the login contract when it is asked).
        static AppSession LoggedIn(string login, string password)
        {
            var app = new AppSession();
            app.Tap("[toolbar] Skip");
            app.Tap("[row] Login");
            app.Type("Username or email address:", login);
            app.Type("Password:", password);
            app.TapExactly("[button] LOGIN");
            if (app.Screen.Contains("CONTINUE TO APP"))
            {
                app.Tap("I accept");
                app.Tap("CONTINUE TO APP");
            }
            return app;
        }

        static void Menu(AppSession app, string item)
        {
            app.Do("menu");
            app.Tap("[row] " + item);
        }

        static string Unique() => "s" + Guid.NewGuid().ToString("N").Substring(0, 10);

        // A user registered on the server, with the login contract answered.
        static (string, string) NewUser() => (AppSession.NewUser(), AppSession.Password);

        // A user with a validated phone (the code the server would send by SMS is read from its console) and a car.
        static (string, string) NewDriver(string country, string number)
        {
            var (login, password) = NewUser();
            Send(HttpMethod.Post, "/phonevalidation/", login, password, new JObject { ["data"] = new JObject { ["country_code"] = country, ["phone_number"] = number } }.ToString(), true);
            Send(HttpMethod.Put, "/phonevalidation/", login, password, new JObject { ["token"] = AppSession.SmsCode(login) }.ToString(), true);
            Send(HttpMethod.Post, "/vehicle/", login, password, new JObject
            {
                ["vehicle_plate_number"] = "T-" + login.Substring(1, 5), ["vehicle_make"] = "Opel", ["vehicle_model"] = "Corsa", ["vehicle_color"] = "red",
                ["vehicle_create_date"] = "2018", ["vehicle_capacity"] = 4, ["vehicle_flag"] = 2
            }.ToString(), true);
            return (login, password);
        }

        // A single ride at 08:00 in 200 days (out of the way of other searches), optionally saved as a template.
        static int PostAd(string driver, string password, string from, string to, string template)
        {
            var car = JArray.Parse(Get("/vehicle/", driver, password)).First;
            var ad = new JObject
            {
                ["caroffer_departure"] = new JObject { ["country_code"] = "hu", ["city"] = from, ["hour"] = 8, ["minute"] = 0, ["stop_type"] = 3 },
                ["caroffer_arrival"] = new JObject { ["country_code"] = "hu", ["city"] = to, ["hour"] = 10, ["minute"] = 30, ["stop_type"] = 3 },
                ["vehicle"] = new JObject { ["vehicle_plate_number"] = car["vehicle_plate_number"] },
                ["unique_date"] = DateTime.Today.AddDays(200).ToString("yyyy-MM-dd"), ["caroffer_free_place_count"] = 2, ["caroffer_fee"] = 2000,
                ["currency"] = "HUF", ["caroffer_flag"] = 128, ["pay_cash"] = 1, ["save_as_favourite"] = template == null ? 0 : 1, ["favourite"] = template
            };
            var reply = Send(HttpMethod.Post, "/caroffer/", driver, password, ad.ToString(), true);
            return (int)JObject.Parse(reply.Content.ReadAsStringAsync().Result)["caroffer_id"];
        }

        static string Write(string from, string password, string to, string text) =>
            Send(HttpMethod.Post, "/message/", from, password, new JObject { ["receiver"] = to, ["message_text"] = text, ["message_caroffer_id"] = -1 }.ToString(), true)
                .Content.ReadAsStringAsync().Result;

        static string Get(string path, string login, string password) =>
            Send(HttpMethod.Get, path, login, password, null, true).Content.ReadAsStringAsync().Result;

        static HttpResponseMessage Send(HttpMethod method, string path, string login, string password, string json, bool mustSucceed = false)
        {
            var response = AppSession.Call(method, path, login, json, password);
            if (mustSucceed)
                Assert.True(response.IsSuccessStatusCode, path + ": " + response.Content.ReadAsStringAsync().Result);
            return response;
        }
    }
}
