/*
 * Tests drive the app through AppSession, which takes taps, typed text and commands and exposes
 * the current screen as text, and then check that screen or the server's state. Server-side checks
 * go through Get and Send, which call AppSession.Send with a user's login and password, and Me
 * parses the reply to /user/ as JSON. Accounts made with NewUser exist only on the server, so the
 * app still has to log in. A restart is modelled by disposing one session and opening a new
 * AppSession on the first one's DataFolder.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Dallelin.Tests
{
    // Start, account and consent jobs, run through the app as MainActivity starts it.
    public class AccountJobsTests
    {
        [Fact]
        public void FirstRunAsCarOwnerOpensDriverMenuAndWelcomeIsNotShownAgain()
        {
            // Holds the first session's DataFolder so the second session starts from the data the
            // first run stored.
            string phone;
            using (var app = new AppSession())
            {
                app.Tap("4/4");
                app.Tap("AS CAR OWNER");
                // Choosing the car owner role lands directly on the driver menu, recognised by its
                // My ads row.
                Assert.Contains("[row] My ads", app.Screen);
                phone = app.DataFolder;
            }
            // Opened only after the first session is disposed, so it sees just what that run
            // persisted: no welcome pages, straight to the driver menu.
            using (var again = new AppSession(phone))
            {
                Assert.DoesNotContain("Welcome in", again.Screen);
                Assert.Contains("[row] My ads", again.Screen);
            }
        }

        [Fact]
        public void LoginWithEmailEnablesMenuItemsAndAddsLogout()
        {
            // The contract is answered in advance so logging in goes straight to the menu without
            // the contract page.
            var (login, password) = NewUser(answerContract: true);
            using var app = Guest();
            Assert.Contains("[row] My reservations (disabled)", app.Screen);
            LogIn(app, login + "@example.com", password);
            Assert.Contains("[row] Logout", Menu(app));
            // The check covers the whole screen, so every row marked disabled for the guest must
            // now be enabled.
            Assert.DoesNotContain("(disabled)", app.Screen);
        }

        [Fact]
        public void LoginRefusesEmptyFieldsThenShowsServerErrorForWrongPassword()
        {
            using var app = Guest();
            app.Tap("[row] Login");
            app.TapExactly("[button] LOGIN");
            Assert.Contains("Please fill in the fields marked red correctly!", app.Screen);
            app.Tap("OK");
            // After the dialog closes, each empty field carries an error mark.
            Assert.Contains("Username or email address:  (error)", app.Screen);
            Assert.Contains("Password:  (error)", app.Screen);
            // The account anna exists on the server (the registration test finds this name taken),
            // so only the password is wrong.
            app.Type("Username or email address", "anna");
            app.Type("Password", "not-her-password");
            app.TapExactly("[button] LOGIN");
            Assert.Contains("Wrong user name or password", app.Screen);
            app.Tap("OK");
            // The failed attempt leaves the user logged out, so the menu still offers Login.
            Assert.Contains("[row] Login", Menu(app));
        }

        [Fact]
        public void FacebookLoginNeedsPrivacyConsentThenLogsInOnServer()
        {
            using var app = Guest();
            app.Tap("[row] Login");
            app.Tap("LOGIN WITH FACEBOOK");
            // Without the terms box ticked, the consent dialog appears.
            app.TapExactly("[button] LOGIN");
            Assert.Contains("You have to accept the terms of use and the privacy policy to register!", app.Screen);
            app.Tap("OK");
            app.Tap("[link] privacy policy");
            Assert.Contains("Privacy policy / Your profile", app.Screen);
            // Going back returns to the login page, where the terms box can then be ticked.
            app.Do("back");
            app.Tap("I accept the terms");
            app.TapExactly("[button] LOGIN");
            // Logged in on the server, which made the account: its login contract is asked for.
            Assert.Contains("CONTINUE TO APP", app.Wait("CONTINUE TO APP"));
        }

        [Fact]
        public void LoginPageOffersNoAppleSignInOnAndroid()
        {
            using var app = Guest();
            app.Tap("[row] Login");
            Assert.Contains("LOGIN WITH FACEBOOK", app.Screen);
            // Case-insensitive, so no label may mention apple in any casing; the next check only
            // catches a mixed-case "Login with" label, because the Facebook button is all
            // capitals.
            Assert.DoesNotContain("apple", app.Screen, StringComparison.OrdinalIgnoreCase);
            Assert.DoesNotContain("Login with", app.Screen);
        }

        [Fact]
        public void ForgotPasswordOpensServerReminderPage()
        {
            using var app = Guest();
            app.Tap("[row] Login");
            app.Tap("Forgot password");
            // The reminder page opens inside the app as a web page, with iframe=1 in its query.
            Assert.Contains("[web page] " + AppSession.ServerUrl + "/user/passwordreminder.php?iframe=1", app.Screen);
            Assert.Contains("Send a new password", app.Screen);
        }

        [Fact]
        public void RegisterRefusesDifferentPasswordsAndTakenNameThenCreatesAccountAndLogsIn()
        {
            string login = Unique();
            using var app = Guest();
            // A confirmation that differs from the password is refused first, before the name is
            // ever checked.
            FillRegistration(app, "anna", "secret12", "secret13");
            app.TapExactly("[button] SIGNUP");
            Assert.Contains("Passwords do not match!", app.Screen);
            app.Tap("OK");
            app.Type("password confirmation:", "secret12");
            app.TapExactly("[button] SIGNUP");
            // The server's field error marks the field.
            Assert.Contains("This user name is taken", app.Screen);
            app.Tap("OK");
            Assert.Contains("[entry] Username: anna (error)", app.Screen);
            // Each run types a fresh email address, so only the username field gets the server's
            // error mark.
            Assert.DoesNotContain("@example.com (error)", app.Screen);
            app.Type("Username:", login);
            app.TapExactly("[button] SIGNUP");
            Assert.Contains("[row] Logout", Menu(app));
            // Reading the profile with the new credentials shows that the server created the
            // account under that login.
            Assert.Equal(login, (string)Me(login, "secret12")["userbase_login"]);
        }

        [Theory]
        [InlineData(false, "Confirmation successful!")]
        [InlineData(true, "Validation successful!")]
        public void LinkConfirmsOnServer(bool mailChange, string status)
        {
            var (login, password) = NewUser(answerContract: true);
            string link, newMail = Unique() + "@example.org";
            if (mailChange)
            {
                // Asks the server to change the address; the confirmation mail then shows up in
                // the server log.
                Send(HttpMethod.Put, "/user/", login, password, new JObject { ["email"] = newMail }.ToString());
                // The link of the e-mail the server sent to the new address.
                var pattern = @"\S+/user/mailchange\.php\?\S+nm=" + Regex.Escape(Uri.EscapeDataString(newMail)) + @"\S*";
                // Polls at most 50 times, 100 ms apart (about five seconds), and stops at the
                // first match.
                for (int i = 0; i < 50 && !Regex.IsMatch(AppSession.ServerLog, pattern); i++)
                    System.Threading.Thread.Sleep(100);
                link = Regex.Match(AppSession.ServerLog, pattern).Value;
            }
            else
                link = $"{AppSession.ServerUrl}/user/confirmation.php?user={login}&uid={Me(login, password)["userbase_uid"]}";
            using var app = Guest();
            // Do with a URL opens it in the app as an incoming link.
            app.Do(link);
            Assert.Contains(status, app.Screen);
            var me = Me(login, password);
            // A mail change must store the new address; a confirmation must set bit 2 of
            // userbase_feature, so for example 3 & 2 = 2 passes while 1 & 2 = 0 fails.
            if (mailChange)
                Assert.Equal(newMail, (string)me["userbase_email"]);
            else
                Assert.NotEqual(0, (int)me["userbase_feature"] & 2);
        }

        [Fact]
        public void LinksWithBadTokenShowFailure()
        {
            using var app = Guest();
            // The uid 0000 does not belong to anna, so the link is refused and the page then
            // reports failure.
            app.Do(AppSession.ServerUrl + "/user/confirmation.php?user=anna&uid=0000");
            Assert.Contains("This confirmation link is not valid", app.Screen);
            app.Tap("OK");
            Assert.Contains("Confirmation failed!", app.Screen);
            app.Do(AppSession.ServerUrl + "/user/mailchange.php?token=0000&nm=anna%40example.org&nmh=0");
            Assert.Contains("This confirmation link is not valid", app.Screen);
            app.Tap("OK");
            Assert.Contains("Validation failed!", app.Screen);
        }

        [Fact]
        public void LoginContractMustBeAcceptedAndAnswerIsStored()
        {
            // The contract is left unanswered, so the app asks for it right after login.
            var (login, password) = NewUser(answerContract: false);
            using var app = Guest();
            LogIn(app, login, password);
            app.Wait("CONTINUE TO APP");
            // No answer stands chosen before the user gives one.
            Assert.Contains("[toggle] ( ) Not now", app.Screen);
            app.Tap("CONTINUE TO APP");
            Assert.Contains("You have to accept the terms to continue!", app.Screen);
            app.Tap("OK");
            // The closing bracket makes this match the end of the accept toggle's label.
            app.Tap(") I accept");
            app.Tap("CONTINUE TO APP");
            Assert.Contains("[row] Logout", Menu(app));
            // Once accepted, the server lists no pending login contracts; spaces are stripped so
            // any spacing of an empty JSON array compares equal.
            Assert.Equal("[]", Get("/contract/login", login, password).Replace(" ", ""));
        }

        [Fact]
        public void LogoutReturnsToGuestMenuAndSurvivesRestart()
        {
            var (login, password) = NewUser(answerContract: true);
            string phone;
            using (var app = Guest())
            {
                LogIn(app, login, password);
                // Opens the menu so the Logout row is on screen before it is tapped.
                Menu(app);
                app.Tap("[row] Logout");
                Assert.Contains("[row] Login", Menu(app));
                Assert.Contains("[row] My reservations (disabled)", app.Screen);
                phone = app.DataFolder;
            }
            // After the restart the stored session is gone: still a guest.
            using (var again = new AppSession(phone))
            {
                Assert.Contains("[row] Login", again.Screen);
                Assert.DoesNotContain("[row] Logout", again.Screen);
            }
        }

        // A fresh phone past the welcome pages: the guest menu is open.
        static AppSession Guest()
        {
            var app = new AppSession();
            // Skipping from the first welcome page leads straight to the guest menu.
            app.Tap("[toolbar] Skip");
            return app;
        }

        // Opens the side menu unless it is open already; returns the screen.
        static string Menu(AppSession app) => app.Screen.Contains("== Menu ==") ? app.Screen : app.Do("menu");

        /// <summary>
        /// Submits the form without waiting; callers wait for the next page or open the menu
        /// themselves.
        /// </summary>
        static void LogIn(AppSession app, string user, string password)
        {
            app.Tap("[row] Login");
            app.Type("Username or email address", user);
            app.Type("Password", password);
            app.TapExactly("[button] LOGIN");
        }

        /// <summary>
        /// Each call types a new email address, so a taken username is the only possible server
        /// conflict.
        /// </summary>
        static void FillRegistration(AppSession app, string login, string password, string confirmation)
        {
            app.Tap("[row] Login");
            app.TapExactly("[button] SIGNUP");
            app.Type("Username:", login);
            app.Type("First name:", "Teszt");
            app.Type("Last name:", "Elek");
            app.Type("Email:", Unique() + "@example.com");
            app.Type("password:", password);
            app.Type("password confirmation:", confirmation);
            app.Tap(") Male");
            app.Tap("I accept the terms");
        }

        // A name nobody has taken yet.
        static string Unique() => "u" + Guid.NewGuid().ToString("N").Substring(0, 10);

        // Registers on the server directly, as another phone would; optionally answers the login contract too.
        static (string, string) NewUser(bool answerContract) => (AppSession.NewUser(answerContract), AppSession.Password);

        static JObject Me(string login, string password) => JObject.Parse(Get("/user/", login, password));

        static string Get(string path, string login, string password) => Send(HttpMethod.Get, path, login, password, null);

        /// <summary>
        /// AppSession.Send takes the JSON body before the password; this wrapper reorders the
        /// arguments so that callers pass credentials first.
        /// </summary>
        static string Send(HttpMethod method, string path, string login, string password, string json) => AppSession.Send(method, path, login, json, password);
    }
}
