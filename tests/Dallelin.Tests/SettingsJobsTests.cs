/*
 * Drives the app through premium ordering, settings, links, push notifications, the rating dialog
 * and company branding, then checks the screen text, server state or the app's preference files. A
 * user is registered and logged in once, lazily, and its data folder serves as a template. Tests
 * copy that folder so each one runs on its own phone with the same login. Tests that need a guest,
 * a new user or a faked launch history build their own folder, writing the rater's preferences
 * directly. One test runs a loopback HTTP listener to see which server the app calls after its
 * hidden server switch.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Dallelin.Tests
{
    // Premium, settings, links, push, rating the app and branding, run through the app as MainActivity starts it.
    public class SettingsJobsTests
    {
        // One user logged in once on a phone; the tests that only need some logged-in user start a copy of that phone.
        static readonly Lazy<(string Phone, string Login, string Password)> user = new Lazy<(string, string, string)>(() =>
        {
            // Lazy runs the registration and login once, on first use, and shares the result
            // across tests; the session is disposed and only its folder is kept.
            var (login, password) = NewUser();
            using (var app = LoggedIn(login, password))
                return (app.DataFolder, login, password);
        });

        [Fact]
        public void PremiumOrderMarksEmptyZipThenIsRefusedUnpaid()
        {
            var (phone, login, password) = user.Value;
            // A copy, so this test's changes to the phone do not leak into other tests that use
            // the same template.
            using var app = new AppSession(Copy(phone));
            app.Tap("[button] Driver");
            app.Tap("[row] Business account");
            app.Tap("[swipe to page] 2/2");
            Assert.Contains("Unlimited ride offers", app.Screen);
            app.Tap("[button] 1990 HUF");
            app.Type("Name:", "Teszt Elek");
            app.Type("City:", "Szeged");
            app.Type("Address:", "Fő utca 1");
            // ZIP Code is still empty, so the first save is refused and only that field is marked.
            app.TapExactly("[button] SAVE");
            Assert.Contains("Please fill in the fields marked red correctly!", app.Screen);
            app.Tap("OK");
            Assert.Contains("ZIP Code:  (error)", app.Screen);

            app.Type("ZIP Code:", "6720");
            app.TapExactly("[button] SAVE");
            // With every field filled, the invoice address is stored even though the purchase
            // itself is refused.
            Assert.Contains("Account purchase is not available", app.Screen);
            app.Tap("OK");
            Assert.Contains("[button] SAVE", app.Screen);
            Assert.Equal("6720", (string)JObject.Parse(Get("/invoiceaddress/", login, password))["zip_code"]);
        }

        [Fact]
        public void SettingsSavePushSwitchesAndAutoTrackingOnTheServer()
        {
            var (phone, login, password) = user.Value;
            string token = "token-" + login;
            using var app = new AppSession(Copy(phone));
            // Handing the app a push token registers it with the server; the value stored for the
            // token is read without a login.
            app.Do("fcmtoken " + token);
            Assert.Equal("201", Get("/pushnotification/" + token, null, null));
            OpenSettings(app);
            Assert.Contains("[switch] New reservation: on", app.Screen);

            app.Tap("New reservation");
            Assert.Contains("[switch] New reservation: off", app.Screen);
            // Turning one switch off changes the stored value for the token straight away.
            Assert.Equal("193", Get("/pushnotification/" + token, null, null));

            app.Tap("Auto tracking");
            app.Tap("[button] ALLOW");
            // Android may show several permission dialogs in turn; each one is allowed until none
            // is left.
            while (app.Screen.Contains("== Android dialog =="))
                app.Tap("[button] Allow");
            Assert.Contains("[switch] Auto tracking: on", app.Screen);
            // The server must now report auto tracking as on for this login.
            Assert.Equal("true", Get("/autotrack/", login, password));
        }

        [Fact]
        public void PushSwitchWithoutPushTokenRevertsAndLanguageIsAppliedAtTheNextStart()
        {
            // The data folder outlives the first session, so the second session starts the same
            // phone with the language already saved.
            string phone;
            using (var app = Guest())
            {
                OpenSettings(app);
                app.Tap("New reservation");
                // A guest has no push token, so the switch is refused and returns to off.
                Assert.Contains("Error: push notifications are not available.", app.Screen);
                app.Tap("OK");
                Assert.Contains("[switch] New reservation: off", app.Screen);

                app.Tap("Select language");
                app.Tap("Magyar");
                Assert.Contains("Shutdown now?", app.Screen);
                app.Tap("[button] OK");
                Assert.Contains("the app has exited", app.Screen);
                phone = app.DataFolder;
            }
            using (var again = new AppSession(phone))
            {
                again.Tap("[row] Search");
                again.Tap("Tomorrow");
                // Hungarian dates: "2026 dec. 14, H" instead of "2026 Dec 14, Mon".
                var tomorrow = DateTime.Today.AddDays(1);
                // Formatted with the hu culture, so the expected text uses the same month and day
                // abbreviations the app gets from the platform.
                Assert.Contains(tomorrow.ToString("yyyy MMM dd, ddd", new System.Globalization.CultureInfo("hu")), again.Screen);
            }
        }

        [Fact]
        public void InformationPagesFeedbackMailAndDeleteAccountWhichLogsOut()
        {
            // A user of its own, because deleting the account would break the shared user.
            var (login, password) = NewUser();
            using var app = LoggedIn(login, password);
            OpenSettings(app);
            app.Tap("[button] About");
            Assert.Contains("Drivers offer the free seats", app.Screen);
            app.Do("back");
            app.Tap("[button] Rules");
            Assert.Contains("Offer only trips you really make.", app.Screen);
            app.Do("back");
            app.Tap("[button] Feedback");
            // The feedback mail address is built on the server's host name, with the subject in
            // the link.
            Assert.Contains("mailto:androidz@" + new Uri(AppSession.ServerUrl).Host + "?subject=Feedback", app.Screen);
            app.Do("back");

            app.Tap("[button] Delete account");
            app.Tap("Delete my account");
            Assert.Contains("Your account has been deleted.", app.Screen);
            Assert.Contains("[row] Login", Menu(app));
            // After deletion the menu offers Login again and the server refuses the old
            // credentials with 401.
            Assert.Equal(HttpStatusCode.Unauthorized, Status("/user/", login, password));
        }

        [Fact]
        public void HiddenServerSwitchNeedsTheTapSequenceAndTheAppTalksToTheNewServer()
        {
            // Port 0 lets the system choose a free port, which is then read back from
            // LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var requests = new BlockingCollection<string>();
            // A background thread, so a thread still waiting for a connection does not keep the
            // test process alive.
            new Thread(() => Answer(listener, requests)) { IsBackground = true }.Start();
            string address = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            try
            {
                using var app = Guest();
                OpenSettings(app);
                app.Tap("App version");
                // Four taps must not reveal the GO button; the fifth does.
                for (int i = 0; i < 4; i++)
                    app.Tap("BoxView");
                Assert.DoesNotContain("[button] GO", app.Screen);
                app.Tap("BoxView");
                app.Type("[entry] :", address);
                app.Tap("[button] GO");
                Assert.Contains("Server set to: " + address, app.Screen);
                app.Tap("OK");
                // The new address must be stored in the app's shared preferences under the debug
                // prefix key.
                Assert.Contains("<string name=\"DebugModePrefix\">" + address + "</string>",
                    File.ReadAllText(Path.Combine(app.DataFolder, "shared_prefs", "Dallelin.xml")));

                Menu(app);
                app.Tap("[row] Login");
                app.Type("Username or email address", "anna");
                app.Type("Password", "anna1234");
                app.TapExactly("[button] LOGIN");
                // Waits up to ten seconds for the listener to see the login request, which must go
                // to the user path on the new server.
                Assert.True(requests.TryTake(out string request, 10000));
                Assert.StartsWith("GET /user/ ", request);
            }
            finally
            {
                // Stopping the listener makes the blocked AcceptTcpClient throw, which ends the
                // answering thread.
                listener.Stop();
            }
        }

        [Fact]
        public void PushesAreShownAsOneNotificationThatOpensWhereTheLastLeads()
        {
            using var app = new AppSession(Copy(user.Value.Phone));
            // While the app is paused, pushes are shown as system notifications.
            app.Do("pause");
            app.Do("fcm type=message username=anna message=Hello message_thread_id=1");
            Assert.Contains("[notification] New message in", app.Screen);
            Assert.Contains("anna: Hello", app.Screen);
            app.Do("fcm type=message username=bela message=Are%20you%20coming message_thread_id=2");
            // The second push replaces the first with a single notification that counts both and
            // shows the latest message.
            Assert.Contains("[notification] 2 new notifications: bela: Are you coming", app.Screen);

            app.Tap("[notification]");
            Assert.Contains("== Inbox ==", app.Screen);

            // A push tapped with the app in front: the app pauses for the new intent, and its OnResume clears the notification,
            // so the next push comes on its own, with its buttons.
            app.Do("fcm type=message username=bela message=Hi message_thread_id=1");
            app.Tap("[notification]");
            // This push comes on its own, so it carries action buttons, and its action leads to
            // search.
            app.Do("fcm type=rejected_reservation caroffer_id=1");
            app.Tap("[notification action] Start new search");
            Assert.Contains("== Search ==", app.Screen);
            Assert.DoesNotContain("[notification]", app.Screen);
        }

        [Fact]
        public void SearchLinkFillsTheSearchAndCreateOfferLinkOpensNewAd()
        {
            using var app = new AppSession(Copy(user.Value.Phone));
            // The date in the query fills in the other-date field, next to both places.
            app.Do("https://www.example.hu/misc/search_link.php?from=Budapest&to=Szeged&date=2030-05-17");
            Assert.Contains("[place] Budapest", app.Screen);
            Assert.Contains("[place] Szeged", app.Screen);
            Assert.Contains("Another date: Fri, 17 May 2030", app.Screen);

            app.Do("https://www.example.hu/misc/createoffer_link.php");
            Assert.Contains("== New ad ==", app.Screen);
        }

        // The dialog comes at the 4th launch, once 3 days have passed since the first.
        [Fact]
        public void RaterAsksAtTheFourthLaunchAndRemindMeLaterPostpones()
        {
            // Two launches on record, the first five days ago, so this start is the third and
            // shows no dialog, while the next start is the fourth.
            string phone = Phone(launches: 2, daysAgo: 5);
            using (var app = new AppSession(phone))
                Assert.DoesNotContain("Rate this app", app.Screen);
            using (var app = new AppSession(phone))
            {
                Assert.Contains("Rate this app", app.Screen);
                app.Tap("[button] Remind me later");
                Assert.DoesNotContain("Rate this app", app.Screen);
            }
            // Remind me later resets the launch count, so this start counts as 1 and no dialog
            // shows.
            using (var again = new AppSession(phone))
                Assert.DoesNotContain("Rate this app", again.Screen);
            var prefs = File.ReadAllText(Path.Combine(phone, "shared_prefs", "zen_forms_apprater.xml"));
            Assert.Contains("<boolean name=\"remindmelater\" value=\"true\" />", prefs);
            Assert.Contains("<long name=\"launch_count\" value=\"1\" />", prefs);
        }

        [Fact]
        public void RaterWaitsForThreeDaysSinceTheFirstLaunch()
        {
            // This start is the fourth, but only two days have passed since the first, so the day
            // rule alone holds the dialog back.
            using var app = new AppSession(Phone(launches: 3, daysAgo: 2));
            Assert.DoesNotContain("Rate this app", app.Screen);
        }

        [Fact]
        public void CompanyUserGetsTheCompanyBrandWithoutBusinessMenus()
        {
            // The brand colour comes from the seeded company user's record on the server.
            var me = JObject.Parse(Get("/user/", "erno", "erno1234"));
            Assert.Equal("#1B7F3A", (string)me["company_style"]["app_color_code1"]);
            // Answers the login contract before logging in, so the contract does not stand between
            // the login and the menu.
            Send(HttpMethod.Post, "/contract/", "erno", "erno1234", "{\"1\":\"1\"}").EnsureSuccessStatusCode();
            using var app = LoggedIn("erno", "erno1234");
            app.Tap("[button] Driver");
            Assert.Contains("[row] My passengers", app.Screen);
            Assert.DoesNotContain("Business account", app.Screen);

            app.Tap("[row] Logout");
            // After logout the business menu entry, hidden for the company user, is back.
            Assert.Contains("[row] Business account", Menu(app));
        }

        // A phone that has already run the app: the welcome page passed, launches counted and the first launch days ago.
        static string Phone(int launches, int daysAgo)
        {
            string phone;
            // A guest session leaves a folder whose welcome page has already been passed.
            using (var app = Guest())
                phone = app.DataFolder;
            // Replaces the rater's preferences; date_firstlaunch is stored in DateTime ticks, so
            // daysAgo 5 gives the ticks of the current time minus five days.
            File.WriteAllText(Path.Combine(phone, "shared_prefs", "zen_forms_apprater.xml"),
                "<map><boolean name=\"already_rated\" value=\"false\" /><boolean name=\"remindmelater\" value=\"false\" />"
                + "<boolean name=\"canceled\" value=\"false\" />"
                + $"<long name=\"date_firstlaunch\" value=\"{DateTime.Now.AddDays(-daysAgo).Ticks}\" />"
                + $"<long name=\"launch_count\" value=\"{launches}\" /><string name=\"app_version_name\">1.0</string></map>");
            return phone;
        }

        // The same phone again, as a second phone with the same data.
        static string Copy(string phone)
        {
            // Every file is copied with its relative path kept, so the template folder itself is
            // never changed.
            var copy = Directory.CreateTempSubdirectory("dallelin-test-").FullName;
            foreach (var file in Directory.GetFiles(phone, "*", SearchOption.AllDirectories))
            {
                var target = Path.Combine(copy, Path.GetRelativePath(phone, file));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            return copy;
        }

        // Answers every request with 401 and reports its first line.
        static void Answer(TcpListener listener, BlockingCollection<string> requests)
        {
            try
            {
                while (true)
                    using (var client = listener.AcceptTcpClient())
                    using (var stream = client.GetStream())
                    {
                        var reader = new StreamReader(stream, Encoding.ASCII);
                        // Only the request line is read, for example "GET /user/ HTTP/1.1"; the
                        // headers are not consumed before the reply.
                        requests.Add(reader.ReadLine());
                        var body = "{\"error\":{\"message\":\"Wrong user name or password\",\"code\":\"401\"}}";
                        // Content-Length uses the character count of the body, which equals its
                        // byte count because the body is ASCII; Connection: close matches the
                        // socket being closed when the using block ends.
                        var reply = Encoding.ASCII.GetBytes("HTTP/1.1 401 Unauthorized\r\nContent-Type: application/json\r\nConnection: close\r\n"
                            + $"Content-Length: {body.Length}\r\n\r\n{body}");
                        stream.Write(reply, 0, reply.Length);
                    }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        static AppSession Guest()
        {
            var app = new AppSession();
            app.Tap("[toolbar] Skip");
            return app;
        }

        static AppSession LoggedIn(string login, string password)
        {
            // Logs in on a guest phone and ends with the side menu open.
            var app = Guest();
            LogIn(app, login, password);
            Menu(app);
            return app;
        }

        // Opens the side menu unless it is open already; returns the screen.
        static string Menu(AppSession app) => app.Screen.Contains("== Menu ==") ? app.Screen : app.Do("menu");

        static void OpenSettings(AppSession app)
        {
            app.Tap("[row] Settings");
            // Settings may ask for calendar access first; allowing it lets the settings page open.
            if (app.Screen.Contains("access your calendar"))
                app.Tap("[button] Allow");
        }

        static void LogIn(AppSession app, string user, string password)
        {
            app.Tap("[row] Login");
            app.Type("Username or email address", user);
            app.Type("Password", password);
            app.TapExactly("[button] LOGIN");
        }

        // Registers on the server directly, as another phone would, and answers the login contract.
        static (string, string) NewUser() => (AppSession.NewUser(), AppSession.Password);

        /// <summary>
        /// AppSession.Send takes the login, then the JSON, then the password, so the arguments are
        /// reordered here.
        /// </summary>
        static string Get(string path, string login, string password) => AppSession.Send(HttpMethod.Get, path, login, null, password);

        /// <summary>
        /// The local Send takes the password before the JSON; swapping these two would send the
        /// password as the body.
        /// </summary>
        static HttpStatusCode Status(string path, string login, string password) => Send(HttpMethod.Get, path, login, password, null).StatusCode;

        /// <summary>
        /// Passes the arguments on in AppSession.Call's order: login, JSON, password.
        /// </summary>
        static HttpResponseMessage Send(HttpMethod method, string path, string login, string password, string json) => AppSession.Call(method, path, login, json, password);
    }
}
