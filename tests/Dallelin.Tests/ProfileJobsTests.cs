/*
 * Drives the app through its screens as a user would, then checks both the screen text and what
 * the server stores, reading it back over HTTP with the same login. One Phone fixture registers a
 * user with a validated phone, logs in once and keeps that session's data folder. Each test then
 * starts a new AppSession on that folder, so all tests share one user, its cars and its profile
 * picture on the server. Cars are created directly on the server with unique plates, so each test
 * finds its own rows among those left by other tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using Newtonsoft.Json.Linq;
using Xunit;
using static Dallelin.Tests.AppSession;

namespace Dallelin.Tests
{
    // Profiles, pictures, phone validation and vehicles, run through the app as MainActivity starts it.
    public class ProfileJobsTests : IClassFixture<ProfileJobsTests.Phone>
    {
        /// <summary>
        /// Shared by all tests for reading pictures back; Picture sends no login with these
        /// requests.
        /// </summary>
        static readonly HttpClient http = new HttpClient();
        // A 4x4 red PNG: the photo the phone's camera and gallery hand back (DALLELIN_PHOTO).
        static readonly byte[] photo = Convert.FromBase64String(
            "iVBORw0KGgoAAAANSUhEUgAAAAQAAAAECAIAAAAmkwkpAAAAEElEQVR4nGP4z8AARwzEcQCukw/x0F8jngAAAABJRU5ErkJggg==");

        /// <summary>One phone, logged in once as a fresh user with a validated phone; tests start it again.</summary>
        public class Phone
        {
            /// <summary>
            /// Field initializers run before the constructor body, so the user already exists on
            /// the server when the constructor logs in with it.
            /// </summary>
            public readonly string Login = NewUser(withPhone: true);
            public readonly string Folder;
            /// <summary>
            /// A new empty temp file; the constructor writes the photo bytes into it before any
            /// session is handed it as camera and gallery output.
            /// </summary>
            public readonly string PhotoFile = Path.GetTempFileName();

            public Phone()
            {
                File.WriteAllBytes(PhotoFile, photo);
                // The session is disposed when the constructor ends and only its data folder is
                // kept; the tests open My profile on sessions started from that folder without
                // logging in again.
                using var app = LogIn(Login);
                Folder = app.DataFolder;
            }
        }

        readonly Phone phone;

        /// <summary>
        /// xUnit builds one Phone for the whole class and passes the same instance to every test's
        /// constructor, so the user and its folder are shared.
        /// </summary>
        public ProfileJobsTests(Phone phone)
        {
            this.phone = phone;
        }

        [Fact]
        public void MyProfileShowsMyDataAndVehicles()
        {
            // A new plate for each test, because every test adds cars to the same shared user and
            // the checks match cars by plate.
            string plate = Unique();
            NewCar(phone.Login, plate);
            using var app = Start();
            OpenMyProfile(app);
            Assert.Contains("== My profile ==", app.Screen);
            Assert.Contains("   " + phone.Login, app.Screen);
            // Only the country prefix is checked, because another test in this class changes the
            // shared user's number.
            Assert.Contains("[tap] +36 ", app.Screen);
            // The car created by NewCar shows as make and model, then colour and plate after the
            // slash.
            Assert.Contains("[tap] Skoda Fabia / red, " + plate, app.Screen);
            Assert.Contains("[button] NEW VEHICLE", app.Screen);
        }

        [Fact]
        public void DriverProfileFromRideShowsRatingsWithoutVehicles()
        {
            using var app = Start();
            // The seeded ride belongs to another user, so tapping its driver opens someone else's
            // profile, which must show ratings but no vehicle list.
            OpenRide(app);
            app.Tap("[tap] anna");
            Assert.Contains("== Profile ==", app.Screen);
            Assert.Contains("Kind and punctual driver.", app.Screen);
            Assert.DoesNotContain("My vehicles", app.Screen);
        }

        [Fact]
        public void ProfilePictureIsUploadedWhenChosenNotWhenCancelled()
        {
            // Where the server serves this user's medium-size profile picture; the user is new to
            // this class, so that picture does not match the photo before the upload.
            string path = "/img/user/" + phone.Login + "/medium.jpg";
            using var app = Start();
            OpenMyProfile(app);
            app.Tap("[tap] CircleImage");
            app.Tap("[tap] Modify");
            app.Tap("[button] Cancel");
            // Cancelling the picker must upload nothing, so the server picture still differs from
            // the photo.
            Assert.NotEqual(photo, Picture(path));
            app.Tap("[tap] Modify");
            app.Tap("[button] Gallery");
            // The Finish toolbar item shows that the gallery has returned the photo; the server
            // must then hold exactly those bytes.
            Assert.Contains("[toolbar] Finish", app.Screen);
            Assert.Equal(photo, Picture(path));
        }

        [Fact]
        public void PhoneIsValidatedBySmsCodeBeforeReservation()
        {
            // A separate user with no phone, logged in on a phone of its own, because the shared
            // user's phone is already validated and would skip this flow.
            string login = NewUser(withPhone: false);
            using var app = LogIn(login);
            OpenRide(app);
            app.TapExactly("[button] RESERVATION");
            Assert.Contains("Please enter a valid phone number for verification", app.Screen);
            // Nine digits starting with 30, different on each run, so the number is new to the
            // server.
            string number = Number();
            app.Type("[entry] 36:", "36");
            app.Type("[entry] 201234567:", number);
            app.Tap("[button] SEND");
            app.Tap("[button] OK");
            // SmsCode comes from the AppSession helpers and gives the code the server issued for
            // this login, in place of reading an SMS.
            app.Type("[entry] : ", SmsCode(login));
            app.Tap("[button] VALIDATE");
            Assert.Contains("Validation was successful!", app.Screen);
            app.Tap("[button] OK");
            Assert.Contains("Reservation summary", app.Screen);
            // The ride's own fee, not its cheapest leg.
            Assert.Contains("Fee / person\n   3500 HUF", app.Screen);
            // The server stores the number as prefix, space, number, and the user's feature value
            // must have bit 4 set after validation.
            var me = Me(login);
            Assert.Equal("+36 " + number, (string)me["userbase_phone"]);
            Assert.NotEqual(0, (int)me["userbase_feature"] & 4);
        }

        [Fact]
        public void WrongSmsCodeIsRefusedThenRightCodeChangesPhoneOnProfile()
        {
            string number = Number();
            // Runs on the shared user, so the new number stays on that user for the rest of the
            // class.
            using var app = ChangePhone();
            app.Type("[entry] 201234567:", number);
            app.Tap("[button] SEND");
            app.Tap("[button] OK");
            // A code that does not match the issued one must be refused, and the page must stay
            // open for another try with the same pending code.
            app.Type("[entry] : ", "0000");
            app.Tap("[button] VALIDATE");
            Assert.Contains("The validation code is not correct", app.Screen);
            app.Tap("[button] OK");
            app.Type("[entry] : ", SmsCode(phone.Login));
            app.Tap("[button] VALIDATE");
            app.Tap("[button] OK");
            Assert.Contains("[tap] +36 " + number, app.Screen);
            Assert.Equal("+36 " + number, (string)Me(phone.Login)["userbase_phone"]);
            // My profile opened again from the menu shows the new number too.
            OpenMyProfile(app);
            Assert.Contains("[tap] +36 " + number, app.Screen);
        }

        [Fact]
        public void EmptyCountryCodeAndSmsCodeAreMarked()
        {
            using var app = ChangePhone();
            // Clearing the country code leaves a required field empty, so SEND must refuse and
            // mark it.
            app.Type("[entry] 36:", "");
            app.Tap("[button] SEND");
            Assert.Contains("Please fill in the fields marked red correctly!", app.Screen);
            app.Tap("[button] OK");
            // A marked field shows in the screen text with a trailing "(error)" after its value.
            Assert.Contains("[entry] 36:  (error)", app.Screen);
            // The SMS code entry was never filled, so VALIDATE is refused the same way and marks
            // that entry.
            app.Tap("[button] VALIDATE");
            Assert.Contains("Please fill in the fields marked red correctly!", app.Screen);
            app.Tap("[button] OK");
            Assert.Contains("[entry] :  (error)", app.Screen);
        }

        [Fact]
        public void VehicleIsAddedFromProfile()
        {
            string plate = Unique();
            using var app = Start();
            OpenMyProfile(app);
            app.Tap("[button] NEW VEHICLE");
            // Each SetText opens the field's entry page, types the value and confirms it,
            // returning to the car form.
            SetText(app, "License Plate", plate);
            SetText(app, "Make", "Skoda");
            SetText(app, "Model", "Fabia");
            SetText(app, "Color", "red");
            SetText(app, "Year", "2019");
            SetText(app, "Max passengers", "3");
            app.Tap("[button] ADD CAR");
            Assert.Contains($"[tap] Skoda Fabia / red, {plate}", app.Screen);
            // The server must hold the car with the typed capacity stored as the number 3.
            Assert.Contains(Cars(phone.Login), c => (string)c["vehicle_plate_number"] == plate && (int)c["vehicle_capacity"] == 3);
        }

        [Fact]
        public void ExistingCarSavesPictureAndEditsAtOnceAndIsDeleted()
        {
            string plate = Unique();
            // The id the server assigns is also the folder name of the car's picture.
            int id = NewCar(phone.Login, plate);
            using var app = Start();
            OpenMyProfile(app);
            app.Tap(plate);
            app.Tap("[tap] Edit");
            // On an existing car, choosing Camera uploads the picture at once, before any other
            // field is touched.
            app.Tap("[button] Camera");
            Assert.Equal(photo, Picture($"/img/vehicle/{id}/large.jpg"));
            SetText(app, "Color", "green");
            // There is no save button here: the server is read right after the switch, so each
            // change must already be stored.
            app.Tap("[switch] Pets allowed");
            var car = Cars(phone.Login).Single(c => (string)c["vehicle_plate_number"] == plate);
            Assert.Equal("green", (string)car["vehicle_color"]);
            // NewCar creates the car with flag 0, so after turning the switch on only bit 4 is
            // expected to be set.
            Assert.Equal(4, (int)car["vehicle_flag"] & 4);
            app.Tap("[button] DELETE CAR");
            Assert.Contains("== My profile ==", app.Screen);
            Assert.DoesNotContain(plate, app.Screen);
            Assert.DoesNotContain(Cars(phone.Login), c => (string)c["vehicle_plate_number"] == plate);
        }

        [Theory]
        [InlineData(null, null, "Please fill in the fields marked red correctly!", "[text] License Plate: Your license plate e.g. ABC123 (error)")]
        [InlineData("Max passengers", "9", "The number of seats must be 1 to 8", null)]
        public void CarIsRefused(string field, string value, string message, string marked)
        {
            string plate = Unique();
            NewCar(phone.Login, plate);
            using var app = Start();
            OpenMyProfile(app);
            if (field == null)
            {
                app.Tap("[button] NEW VEHICLE");
                app.Tap("[button] ADD CAR");
            }
            else
            {
                app.Tap(plate);
                SetText(app, field, value);
            }
            Assert.Contains(message, app.Screen);
            app.Tap("[button] OK");
            // Only the empty form marks a field; the seat-range message marks nothing.
            if (marked != null)
                Assert.Contains(marked, app.Screen);
            // In both cases the seeded car keeps capacity 3: the refused edit is not stored and
            // the empty form adds no car.
            Assert.Equal(3, (int)Cars(phone.Login).Single(c => (string)c["vehicle_plate_number"] == plate)["vehicle_capacity"]);
        }

        [Fact]
        public void CarIsChosenForNewAd()
        {
            string plate = Unique();
            // A second car with a different plate, so the chooser lists several cars with the same
            // make and model and the test must pick by plate.
            NewCar(phone.Login, Unique());
            NewCar(phone.Login, plate);
            using var app = Start();
            // A started session may or may not open on the menu, so the menu is opened only when
            // it is not already showing.
            if (!app.Screen.Contains("== Menu =="))
                app.Do("menu");
            app.Tap("[button] Driver");
            app.Tap("[row] New ad");
            // Tapping the car shown on the new ad opens the list of the user's cars.
            app.Tap("[tap] Skoda Fabia");
            Assert.Contains("[row] Skoda Fabia / red, " + plate, app.Screen);
            app.Tap("[tap] Skoda Fabia / red, " + plate);
            Assert.Contains("== New ad ==", app.Screen);
            Assert.Contains("[tap] Skoda Fabia / red, " + plate, app.Screen);
        }

        // The fixture's phone started again, its camera and gallery handing back the test photo.
        AppSession Start() => new AppSession(phone.Folder, photo: phone.PhotoFile);

        // My profile, phone number tapped, change confirmed: the "Change phone" page.
        AppSession ChangePhone()
        {
            var app = Start();
            OpenMyProfile(app);
            // Only the prefix is matched, so the tap works whatever number the shared user holds
            // at that moment.
            app.Tap("[tap] +36 ");
            app.Tap("[button] Yes");
            Assert.Contains("== Change phone ==", app.Screen);
            return app;
        }

        static AppSession LogIn(string login)
        {
            // A new session with a new data folder: the welcome page is skipped and the user logs
            // in with the common test password.
            var app = new AppSession();
            app.Tap("[toolbar] Skip");
            app.Tap("[row] Login");
            app.Type("Username or email address", login);
            app.Type("Password", Password);
            app.TapExactly("[button] LOGIN");
            return app;
        }

        static void OpenMyProfile(AppSession app)
        {
            if (!app.Screen.Contains("== Menu =="))
                app.Do("menu");
            app.Tap("[row] My profile");
        }

        // Tomorrow's ride of anna from Budapest to Szeged (seed data), opened from the search link.
        static void OpenRide(AppSession app)
        {
            // The link fills in both places; the date is then chosen from the picker.
            app.Do("https://www.example.hu/misc/search_link.php?from=Budapest&to=Szeged");
            app.Tap(") Tomorrow");
            app.Tap("[button] SEARCH");
            app.Tap("[row] anna");
            // A swipe hint may appear over the ride page; it must be dismissed before the driver
            // row can be tapped.
            if (app.Screen.Contains("Swipe left or right"))
                app.TapExactly("[button] OK");
        }

        // A text field of the car page: touched, typed on its entry page, set.
        static void SetText(AppSession app, string field, string value)
        {
            app.Tap("[text] " + field);
            app.Type("[entry]", value);
            // Tapping the toolbar confirms the typed value and returns to the car form.
            app.Tap("[toolbar]");
        }

        /// <summary>
        /// "P" followed by the first eight hex digits of a new GUID in upper case, for example
        /// P1A2B3C4D, short enough to be used as a plate.
        /// </summary>
        static string Unique() => "P" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();

        /// <summary>
        /// GetInt32's upper bound is exclusive, so seven digits from 1000000 to 9999999 follow
        /// "30", for example 301234567.
        /// </summary>
        static string Number() => "30" + RandomNumberGenerator.GetInt32(1000000, 10000000);

        // Registers on the server directly, as another phone would, with the login contract answered; optionally
        // with a phone number validated by its SMS code.
        static string NewUser(bool withPhone) => AppSession.NewUser(withPhone: withPhone);

        /// <summary>
        /// Creates a car as the given user with a fixed make, model, colour, year, capacity 3 and
        /// flag 0, and returns the id from the server's reply.
        /// </summary>
        static int NewCar(string login, string plate)
        {
            var car = new JObject
            {
                ["vehicle_plate_number"] = plate, ["vehicle_make"] = "Skoda", ["vehicle_model"] = "Fabia", ["vehicle_color"] = "red",
                ["vehicle_create_date"] = "2019", ["vehicle_capacity"] = 3, ["vehicle_flag"] = 0
            };
            return (int)JObject.Parse(Send(HttpMethod.Post, "/vehicle/", login, car.ToString()))["vehicle_id"];
        }

        /// <summary>
        /// All of the user's cars as the server lists them.
        /// </summary>
        static JArray Cars(string login) => JArray.Parse(Send(HttpMethod.Get, "/vehicle/", login, null));

        static JObject Me(string login) => JObject.Parse(Send(HttpMethod.Get, "/user/", login, null));

        /// <summary>
        /// Blocks until the download ends; a response that is not a success makes GetByteArrayAsync
        /// fail, which fails the test.
        /// </summary>
        static byte[] Picture(string path) => http.GetByteArrayAsync(AppSession.ServerUrl + path).Result;
    }
}
