// Data and rules of the replacement server (what it stands in for: see Program.cs). Everything
// lives in memory, seeded from seed.json. Program.cs holds the lock on the store around every call,
// so a reservation takes its seats off atomically.
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

class City
{
    public string Name, Country, Country3, CountryName;
    public double Lat, Lon;
}

class Account
{
    public int Id, Feature;
    public long Option;
    public string Login, Email, Password, SurName = "", LastName = "", Gender = "UnSpecified", Phone = "", About = "", Uid;
    public string AppleId, AppleHash, FacebookId;
    public string PendingPhone, PhoneCode;
    public string PendingEmail, MailToken;
    // MessageContractPending: the message contract is still to be answered (seeded users listed in it).
    public bool ContractAnswered, MessageContractPending, Deleted;
    public JsonNode Invoice;
    // The colours and logo of a company user's brand (seed "company"); null for everybody else.
    public JsonNode Company;
    // Users this one blocked when reporting them: they can no longer write to this one.
    public HashSet<int> Blocked = new();
}

class Car
{
    public int Id, OwnerId, Capacity, Flag;
    public string Plate, Make = "", Model = "", Color = "", Year = "";
    public bool Deleted;
}

class Point
{
    public int Id, Type;
    public string City, Country, CountryName, District, DistrictPart, Address;
    public DateTime Time;
}

class Offer
{
    public int Id, GroupId, DriverId, CarId, Fee, Capacity, Free, Flag, Visits;
    public string Currency = "HUF", Comment = "";
    public List<Point> Points = new();
    // Fees of the legs the driver priced, keyed by (from, to) index in Points.
    public Dictionary<(int, int), int> PartFees = new();
    public DateTime Created;
    // Pending: too expensive for an account without premium, so no search finds it.
    public bool Regular, Cancelled, PayCard, Pending;
    public Point Departure => Points[0];
    public Point Arrival => Points[^1];
}

class Booking
{
    // Leg: the id the seats were booked under, the offer's own or one of its legs (Store.LegId).
    public int Id, OfferId, Leg, PassengerId, Seats;
    public string MeetPlace = "", CancelReason;
    // Card: to be paid by card, which never happens here (booking_status 1, "go to payment").
    public bool Cancelled, Card;
}

class ChatThread
{
    public int Id, A, B, OfferId;
    public bool Luggage;
    public string Subject;
}

class ChatMessage
{
    public int Id, ThreadId, From, To, Status, DeliveryStatus;
    public string Text, Currency;
    public int? Amount;
    public DateTime Date;
}

class Feedback
{
    public int Id, RaterId, RatedId, OfferId, Value, Quality;
    public bool Success = true;
    public string Comment = "", Answer = "";
    public DateTime Date;
}

class AlertRecord
{
    public int Id, Regularity;
    public int? UserId;
    public string Email;
    public JsonNode Params;
}

class Template
{
    public int Id, UserId;
    public string Name;
    public JsonNode Ad;
}

class Store
{
    public const double SpeedKmh = 70;
    const int PageSize = 10;
    const int Validated = 1 << 1, PhoneValid = 1 << 2, PremiumUser = 1 << 5, BusinessUser = 1 << 16;
    const long AutoPosition = 1L << 29;
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    // Scheme and host the current request came to; absolute URLs (pictures, links) start with it.
    public string BaseUrl = "";
    public readonly List<City> Cities = new();
    readonly List<Account> users = new();
    readonly List<Car> cars = new();
    readonly List<Offer> offers = new();
    readonly List<Booking> bookings = new();
    readonly List<ChatThread> threads = new();
    readonly List<ChatMessage> messages = new();
    readonly List<Feedback> feedbacks = new();
    readonly List<AlertRecord> alerts = new();
    readonly List<Template> templates = new();
    readonly Dictionary<int, JsonNode> lastAds = new();
    readonly Dictionary<(int, bool), string> lastTexts = new();
    readonly Dictionary<int, (double X, double Y, DateTime Date)> positions = new();
    readonly Dictionary<string, int> pushFlags = new();
    readonly Dictionary<string, byte[]> images = new();
    readonly List<(int OfferId, int UserId, int Count)> waitingList = new();
    // Legs of rides with stops by the id a search gave them: the offer and the indices of its stops.
    readonly Dictionary<int, (int OfferId, int From, int To)> legs = new();
    readonly JsonNode pois, contract, messageContract, accountTypes, premiumLimits;
    readonly double bookingFeeRate;
    int lastId;

    int Next() => ++lastId;

    public Store(string seedFile)
    {
        var seed = JsonNode.Parse(File.ReadAllText(seedFile));
        foreach (var c in seed["cities"].AsArray())
            Cities.Add(new City { Name = S(c, "name"), Country = S(c, "country"), Country3 = S(c, "country3"), CountryName = S(c, "country_name"), Lat = D(c, "lat"), Lon = D(c, "lon") });
        foreach (var u in seed["users"].AsArray())
        {
            string phone = S(u, "phone");
            users.Add(new Account
            {
                Id = Next(), Login = S(u, "login"), Email = S(u, "email"), Password = Md5(S(u, "password")), SurName = S(u, "surname"), LastName = S(u, "lastname"),
                Gender = S(u, "gender"), Phone = phone, About = S(u, "about"), Uid = NewToken(), Feature = Validated | (phone != "" ? PhoneValid : 0),
                Option = long.TryParse(S(u, "option"), out long option) ? option : 0, Company = u["company"]?.DeepClone()
            });
        }
        foreach (var v in seed["vehicles"].AsArray())
            cars.Add(new Car { Id = Next(), OwnerId = FindLogin(S(v, "owner")).Id, Plate = S(v, "plate"), Make = S(v, "make"), Model = S(v, "model"), Color = S(v, "color"), Year = S(v, "year"), Capacity = I(v, "capacity"), Flag = I(v, "flag") });

        // Offers are laid out from today: "day" days ahead (negative: in the past), or on the
        // given weekdays (1 Monday .. 7 Sunday) of the coming four weeks. Later stops follow at the
        // average speed.
        var firstOfEntry = new List<Offer>();
        foreach (var o in seed["offers"].AsArray())
        {
            var driver = FindLogin(S(o, "driver"));
            var car = cars.First(c => c.OwnerId == driver.Id && c.Plate == S(o, "plate"));
            var route = o["route"].AsArray().Select(n => FindCity((string)n)).ToList();
            var start = TimeSpan.Parse(S(o, "time"), Inv);
            var days = o["regular"] is JsonArray dows ? WeekDays(dows.Select(n => (int)n).ToList()) : new List<DateTime> { DateTime.Today.AddDays(I(o, "day")) };
            int group = Next();
            foreach (var day in days)
            {
                var offer = new Offer
                {
                    Id = Next(), GroupId = group, DriverId = driver.Id, CarId = car.Id, Fee = I(o, "fee"), Capacity = I(o, "seats"), Free = I(o, "seats"),
                    Flag = I(o, "flag"), Comment = S(o, "comment"), Regular = o["regular"] != null, Created = Trim(DateTime.Now.AddDays(-7)), PayCard = B(o, "pay_card")
                };
                var time = day + start;
                for (int k = 0; k < route.Count; k++)
                {
                    if (k > 0)
                        time = time.AddMinutes(Math.Ceiling(Km(route[k - 1], route[k]) / SpeedKmh * 12) * 5);
                    offer.Points.Add(NewPoint(route[k].Name, route[k].Country, time, k == 0 ? 1 : k == route.Count - 1 ? 2 : 3, "", "", ""));
                }
                offers.Add(offer);
            }
            firstOfEntry.Add(offers.Last(x => x.GroupId == group));
        }
        foreach (var r in seed["reservations"].AsArray())
        {
            var offer = firstOfEntry[I(r, "offer")];
            offer.Free -= I(r, "seats");
            bookings.Add(new Booking { Id = Next(), OfferId = offer.Id, Leg = offer.Id, PassengerId = FindLogin(S(r, "passenger")).Id, Seats = I(r, "seats") });
        }
        foreach (var f in seed["ratings"].AsArray())
            feedbacks.Add(new Feedback { Id = Next(), RaterId = FindLogin(S(f, "rater")).Id, RatedId = FindLogin(S(f, "rated")).Id, Value = I(f, "value"), Comment = S(f, "comment"), Date = Trim(DateTime.Now.AddDays(-I(f, "days_ago"))) });
        pois = seed["pois"];
        contract = seed["login_contract"];
        messageContract = seed["message_contract"];
        foreach (var login in messageContract["pending"].AsArray())
            FindLogin((string)login).MessageContractPending = true;
        accountTypes = seed["account_types"];
        premiumLimits = seed["premium_limit_per_km"];
        bookingFeeRate = D(seed, "booking_fee_rate");
    }

    #region helpers

    public static IResult Ok(object value) => Results.Json(value);

    static IResult JsonText(string text) => Results.Text(text, "application/json");

    /// <summary>
    /// The error body the app reads ({"error":{...}}); without an error list it fits every one
    /// of the app's error shapes. The app shows the code as "Code: N".
    /// </summary>
    public static IResult Fail(int status, string code, string message) =>
        Results.Json(new { error = new { message, code, description = message } }, statusCode: status);

    /// <summary>
    /// Field errors in the array shape (registration, new offer, new vehicle).
    /// </summary>
    static IResult FieldErrors(List<string[]> errors) =>
        Results.Json(new
        {
            error = new
            {
                message = "Please correct the marked fields",
                code = "400",
                errorlist = errors.Select(e => new { field_name = e[0], field_id = e[0], code = "400", description = e[1], message = e[1] }).ToList()
            }
        }, statusCode: 400);

    static IResult Gone() => Fail(404, "7", "This ride is no longer available");

    static IResult NoUser() => Fail(404, "404", "No such user");

    /// <summary>
    /// One page of a list with the total count, as the app's ResultList.
    /// </summary>
    static object Page<T>(List<T> all, int page, Func<T, object> shape) =>
        new { count = all.Count, data = all.Skip(Math.Max(page, 0) * PageSize).Take(PageSize).Select(shape).ToList() };

    public static string S(JsonNode n, string key)
    {
        var v = (n as JsonObject)?[key];
        return v == null ? null : v.GetValueKind() == JsonValueKind.String ? (string)v : v.ToJsonString();
    }

    public static int I(JsonNode n, string key, int otherwise = 0) =>
        int.TryParse(S(n, key), NumberStyles.Integer, Inv, out int i) ? i : otherwise;

    static double D(JsonNode n, string key) =>
        double.TryParse(S(n, key), NumberStyles.Float, Inv, out double d) ? d : 0;

    static bool B(JsonNode n, string key) => S(n, key) is "1" or "true";

    static string Bit(bool b) => b ? "1" : "0";

    public static string Iso(DateTime t) => t.ToString("yyyy-MM-ddTHH:mm:ss", Inv);

    static DateTime Trim(DateTime t) => new DateTime(t.Year, t.Month, t.Day, t.Hour, t.Minute, t.Second);

    public static string Md5(string text) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(text)));

    static string NewToken() => Convert.ToHexString(RandomNumberGenerator.GetBytes(8)).ToLowerInvariant();

    /// <summary>
    /// Equal place names, ignoring case and accents ("pecs" finds Pécs).
    /// </summary>
    public static bool Same(string a, string b) =>
        a != null && b != null && string.Compare(a.Trim(), b.Trim(), Inv, CompareOptions.IgnoreCase | CompareOptions.IgnoreNonSpace) == 0;

    public static bool StartsWith(string text, string prefix) =>
        Inv.CompareInfo.IsPrefix(text, prefix.Trim(), CompareOptions.IgnoreCase | CompareOptions.IgnoreNonSpace);

    /// <summary>
    /// Great-circle distance in km.
    /// </summary>
    public static double Km(double lat1, double lon1, double lat2, double lon2)
    {
        double r = Math.PI / 180, dLat = (lat2 - lat1) * r, dLon = (lon2 - lon1) * r;
        double a = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(lat1 * r) * Math.Cos(lat2 * r) * Math.Pow(Math.Sin(dLon / 2), 2);
        return 6371 * 2 * Math.Asin(Math.Sqrt(a));
    }

    static double Km(City a, City b) => Km(a.Lat, a.Lon, b.Lat, b.Lon);

    /// <summary>
    /// A city of the table by name; "Szeged, hu" and "Szeged, Hungary" also find it.
    /// </summary>
    public City FindCity(string name) => name == null ? null : Cities.FirstOrDefault(c => Same(c.Name, name.Split(',')[0]));

    public City Nearest(double lat, double lon, double withinKm) =>
        Cities.Where(c => Km(lat, lon, c.Lat, c.Lon) <= withinKm).OrderBy(c => Km(lat, lon, c.Lat, c.Lon)).FirstOrDefault();

    /// <summary>
    /// "lat,lng" or a place name.
    /// </summary>
    public (double Lat, double Lon)? Locate(string text)
    {
        var parts = (text ?? "").Split(',');
        if (parts.Length == 2 && double.TryParse(parts[0], NumberStyles.Float, Inv, out double lat) && double.TryParse(parts[1], NumberStyles.Float, Inv, out double lon))
            return (lat, lon);
        var city = FindCity(text);
        return city == null ? null : (city.Lat, city.Lon);
    }

    static List<DateTime> WeekDays(List<int> dows) =>
        Enumerable.Range(0, 28).Select(d => DateTime.Today.AddDays(d)).Where(d => dows.Contains(((int)d.DayOfWeek + 6) % 7 + 1)).ToList();

    Point NewPoint(string city, string country, DateTime time, int type, string district, string districtPart, string address)
    {
        var known = FindCity(city);
        return new Point
        {
            Id = Next(), City = known?.Name ?? city, Country = known?.Country ?? country ?? "", CountryName = known?.CountryName ?? (country ?? "").ToUpperInvariant(),
            Time = time, Type = type, District = district ?? "", DistrictPart = districtPart ?? "", Address = address ?? ""
        };
    }

    IEnumerable<Account> Live => users.Where(a => !a.Deleted);

    Account FindLogin(string login) => Live.FirstOrDefault(a => string.Equals(a.Login, login, StringComparison.OrdinalIgnoreCase));

    public Account UserOf(int id) => users.FirstOrDefault(a => a.Id == id);

    /// <summary>
    /// The offer of an offer's id or of one of its legs' ids.
    /// </summary>
    public Offer FindOffer(int id)
    {
        int own = legs.TryGetValue(id, out var leg) ? leg.OfferId : id;
        return offers.FirstOrDefault(o => o.Id == own && !o.Cancelled);
    }

    Offer OwnOffer(Account me, int id) => offers.FirstOrDefault(o => o.Id == id && !o.Cancelled && o.DriverId == me.Id);

    /// <summary>
    /// The id of the leg from stop i to stop j, which the app sends back for its details, check and
    /// reservation: the offer's own for the whole route, else one given on first use.
    /// </summary>
    int LegId(Offer o, int i, int j)
    {
        if (i == 0 && j == o.Points.Count - 1)
            return o.Id;
        int id = legs.FirstOrDefault(l => l.Value == (o.Id, i, j)).Key;
        if (id == 0)
            legs[id = Next()] = (o.Id, i, j);
        return id;
    }

    /// <summary>
    /// The stops of the leg an id names; the whole route for the offer's own id.
    /// </summary>
    (int i, int j) Span(Offer o, int id) =>
        legs.TryGetValue(id, out var leg) && leg.To < o.Points.Count ? (leg.From, leg.To) : (0, o.Points.Count - 1);

    Offer OfferOf(Booking b) => offers.First(o => o.Id == b.OfferId);

    List<Booking> Active(Offer o) => bookings.Where(b => b.OfferId == o.Id && !b.Cancelled).ToList();

    Booking ActiveBooking(Offer o, Account passenger) => bookings.FirstOrDefault(b => b.OfferId == o.Id && b.PassengerId == passenger.Id && !b.Cancelled);

    /// <summary>
    /// The user of a Basic token "login:MD5(password)" (the login may be the e-mail address), or
    /// of an Apple sign-in token "userId:appleHash", or of a Facebook token "profileId:accessToken" (a Facebook user
    /// access token starts with "EAA"; it cannot be checked offline), whose account is made on first use.
    /// </summary>
    public Account Authenticate(string header)
    {
        if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            return null;
        string text;
        try
        {
            text = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
        }
        catch (FormatException)
        {
            return null;
        }
        int colon = text.IndexOf(':');
        if (colon < 0)
            return null;
        string login = text[..colon], secret = text[(colon + 1)..];
        var user = Live.FirstOrDefault(a => string.Equals(a.Login, login, StringComparison.OrdinalIgnoreCase) || string.Equals(a.Email, login, StringComparison.OrdinalIgnoreCase));
        if (user != null && string.Equals(user.Password, secret, StringComparison.OrdinalIgnoreCase))
            return user;
        user = int.TryParse(login, out int id) ? Live.FirstOrDefault(a => a.Id == id) : null;
        if (user != null && user.AppleHash != null && user.AppleHash == secret)
            return user;
        if (login.Length == 0 || !login.All(char.IsAsciiDigit) || !secret.StartsWith("EAA", StringComparison.Ordinal))
            return null;
        user = Live.FirstOrDefault(a => a.FacebookId == login);
        if (user == null)
        {
            user = new Account { Id = Next(), Login = "fb" + login, Email = "", Password = Md5(NewToken()), FacebookId = login, Uid = NewToken(), Feature = Validated };
            users.Add(user);
        }
        return user;
    }

    #endregion

    #region shapes

    /// <summary>
    /// Average on the 1 to 5 scale (positive 5, neutral 3, negative 1), "0" without ratings.
    /// </summary>
    string Score(Account u)
    {
        var got = feedbacks.Where(f => f.RatedId == u.Id).ToList();
        if (got.Count == 0)
            return "0";
        return ((5.0 * got.Count(f => f.Value == 2) + 3.0 * got.Count(f => f.Value == 1) + got.Count(f => f.Value == 0)) / got.Count).ToString("0.0", Inv);
    }

    object UserJson(Account u, Account viewer, bool phone)
    {
        bool self = viewer?.Id == u.Id;
        var stats = Enumerable.Range(0, 3).ToDictionary(v => v.ToString(), v => (object)new { value = feedbacks.Count(f => f.RatedId == u.Id && f.Value == v).ToString() });
        return new
        {
            userbase_id = u.Id, userbase_login = u.Login, userbase_uid = self ? u.Uid : null, userbase_email = self ? u.Email : null,
            userbase_phone = self || phone ? u.Phone : null, userbase_surname = u.SurName, userbase_lastname = u.LastName, userbase_gender = u.Gender,
            userbase_feature = u.Feature, userbase_option = u.Option, is_company_user = u.Company != null, statistics = stats,
            picture_url = $"{BaseUrl}/img/user/{Uri.EscapeDataString(u.Login)}/medium.jpg", company_style = u.Company, aboutme = u.About
        };
    }

    static object PointJson(Point p) => new
    {
        id = p.Id, country_code = p.Country, country_name = p.CountryName, city = p.City, city_full = p.City,
        district = p.District, districtpart = p.DistrictPart, address = p.Address, datetime = Iso(p.Time), time = p.Time.ToString("HH:mm", Inv)
    };

    object CarJson(Car c) => new
    {
        vehicle_id = c.Id, vehicle_plate_number = c.Plate, vehicle_make = c.Make, vehicle_model = c.Model, vehicle_color = c.Color,
        vehicle_create_date = c.Year, vehicle_capacity = c.Capacity, vehicle_image_large_url = $"{BaseUrl}/img/vehicle/{c.Id}/large.jpg", vehicle_flag = c.Flag
    };

    /// <summary>
    /// Fee from stop i to stop j: the driver's own price of that leg, the whole fee for the whole
    /// route, else the whole fee shared by distance (rounded to 10).
    /// </summary>
    int LegFee(Offer o, int i, int j)
    {
        if (o.PartFees.TryGetValue((i, j), out int fee) && fee > 0)
            return fee;
        if (i == 0 && j == o.Points.Count - 1)
            return o.Fee;
        var cities = o.Points.Select(p => FindCity(p.City)).ToList();
        if (cities.Any(c => c == null))
            return o.Fee;
        double Along(int from, int to) => Enumerable.Range(from, to - from).Sum(k => Km(cities[k], cities[k + 1]));
        double whole = Along(0, cities.Count - 1);
        return whole > 0 ? (int)Math.Round(o.Fee * Along(i, j) / whole / 10) * 10 : o.Fee;
    }

    Dictionary<string, object> OfferJson(Offer o, int i, int j)
    {
        var driver = UserOf(o.DriverId);
        var fee = LegFee(o, i, j).ToString();
        return new Dictionary<string, object>
        {
            ["caroffer_group_id"] = o.GroupId, ["caroffer_id"] = LegId(o, i, j), ["caroffer_driver_name"] = driver.Login,
            ["caroffer_fee"] = fee, ["caroffer_fee_min"] = fee, ["caroffer_currency"] = o.Currency,
            ["caroffer_free_place_count"] = o.Free, ["caroffer_driver_userbase_feature"] = driver.Feature, ["user_score"] = Score(driver),
            ["caroffer_flag"] = o.Flag, ["caroffer_departure"] = PointJson(o.Points[i]), ["caroffer_arrival"] = PointJson(o.Points[j]), ["caroffer_is_surround"] = 0
        };
    }

    /// <summary>
    /// The offer from the departure to the arrival of the leg the id names (the whole route for the
    /// offer's own id).
    /// </summary>
    Dictionary<string, object> Details(Offer o, Account me, int id = 0)
    {
        var (i, j) = Span(o, id);
        var d = OfferJson(o, i, j);
        var active = Active(o);
        bool own = me?.Id == o.DriverId, future = o.Departure.Time > DateTime.Now;
        d["caroffer_max_passenger"] = o.Capacity;
        d["caroffer_min_passenger"] = 1;
        d["caroffer_date_created"] = o.Created.ToString("yyyy-MM-dd HH:mm:ss", Inv);
        d["caroffer_comment"] = o.Comment;
        d["caroffer_capacity"] = o.Capacity;
        d["caroffer_visit_count"] = o.Visits;
        d["stops"] = o.Points.Skip(i + 1).Take(j - i - 1).Select(PointJson).ToList();
        d["vehicle"] = CarJson(cars.First(c => c.Id == o.CarId));
        d["passengers"] = new
        {
            whole_route = new
            {
                list = active.Select(b => new { userbase_login = UserOf(b.PassengerId).Login, seat_count = b.Seats, departure = o.Points[Span(o, b.Leg).i].Id, arrival = o.Points[Span(o, b.Leg).j].Id }).ToList(),
                count = active.Count
            }
        };
        d["promotion"] = new { free_ride = new { count = 0, next_ride_is_free = "0" } };
        d["caroffer_requested"] = new { from = o.Points[i].Id, to = o.Points[j].Id };
        d["rights"] = new { own = Bit(own), existing = "1", canmodify = Bit(own && future), canreserve = Bit(me != null && !own && future && o.Free > 0), logged = Bit(me != null) };
        return d;
    }

    /// <summary>
    /// With the searched places given, the lists hold every stop one may get on (off) at in that
    /// place, so a search leaving a place empty lists several legs of a ride with stops.
    /// </summary>
    object SearchHit(Offer o, int i, int j, int surround, Place from = null, Place to = null, double radius = 0)
    {
        var d = OfferJson(o, i, j);
        d["caroffer_is_surround"] = surround;
        d["caroffer_departure_list"] = Enumerable.Range(0, j).Where(k => k == i || from != null && (o.Points[k].Type & 1) != 0 && Closeness(o.Points[k], from, radius) != 0)
            .Select(k => PointJson(o.Points[k])).ToList();
        d["caroffer_arrival_list"] = Enumerable.Range(i + 1, o.Points.Count - i - 1).Where(k => k == j || to != null && (o.Points[k].Type & 2) != 0 && Closeness(o.Points[k], to, radius) != 0)
            .Select(k => PointJson(o.Points[k])).ToList();
        return d;
    }

    object ReservationJson(Booking b, bool future)
    {
        var o = OfferOf(b);
        var (i, j) = Span(o, b.Leg);
        var fee = LegFee(o, i, j).ToString();
        var driver = UserOf(o.DriverId);
        return new
        {
            caroffer_id = b.Leg, caroffer_group_id = o.GroupId, driver_userbase_id = driver.Id, driver_userbase_login = driver.Login,
            caroffer_departure = PointJson(o.Points[i]), caroffer_arrival = PointJson(o.Points[j]), caroffer_fee = fee, caroffer_currency = o.Currency,
            reservation_min_price = fee, reservation_count = b.Seats, free_ride_count = 0, do_message_thread_id = (int?)null,
            booking_status = b.Card ? 1 : 0, booking_code = (string)null, is_future_reservation = future
        };
    }

    object PassengerJson(Booking b)
    {
        var o = OfferOf(b);
        var (i, j) = Span(o, b.Leg);
        var fee = LegFee(o, i, j).ToString();
        var p = UserOf(b.PassengerId);
        return new
        {
            caroffer_create_date = o.Created.ToString("yyyy-MM-dd HH:mm:ss", Inv), passenger_userbase_id = p.Id, passenger_userbase_login = p.Login,
            passenger_userbase_wholename = $"{p.SurName} {p.LastName}".Trim(), reservation_count = b.Seats, caroffer_group_id = o.GroupId, caroffer_id = o.Id,
            caroffer_fee = fee, caroffer_currency = o.Currency, reservation_min_price = fee, free_ride_count = 0,
            ride_agreed_meetplace = b.MeetPlace, passenger_phone_number = p.Phone, caroffer_departure = PointJson(o.Points[i]), caroffer_arrival = PointJson(o.Points[j]),
            payment_status = "cash", passenger_score = Score(p), do_amount = (int?)null, do_currency = (string)null, do_message_thread_id = (int?)null
        };
    }

    #endregion

    #region users

    public IResult Me(Account me) => Ok(UserJson(me, me, true));

    /// <summary>
    /// A public profile; with an offer id the phone number too, when the two travel together on it.
    /// </summary>
    public IResult Profile(Account me, Account user, int offerId)
    {
        if (user == null || user.Deleted)
            return NoUser();
        var o = offerId > 0 ? FindOffer(offerId) : null;
        bool together = o != null && me != null
            && ((o.DriverId == user.Id && ActiveBooking(o, me) != null) || (o.DriverId == me.Id && ActiveBooking(o, user) != null));
        return Ok(UserJson(user, me, together));
    }

    public IResult ProfileByName(Account me, string login, int offerId) => Profile(me, FindLogin(login), offerId);

    public IResult Picture(string login) => FindLogin(login) is Account u ? Ok($"{BaseUrl}/img/user/{Uri.EscapeDataString(u.Login)}/medium.jpg") : NoUser();

    /// <summary>
    /// Personal notes about another user; nothing in the app writes them, so they are empty.
    /// </summary>
    public IResult Notes(string login) => FindLogin(login) != null ? Ok("") : NoUser();

    public IResult UpdateMe(Account me, JsonNode body)
    {
        if (S(body, "aboutme") != null)
            me.About = S(body, "aboutme");
        string email = S(body, "email");
        if (!string.IsNullOrEmpty(email) && !string.Equals(email, me.Email, StringComparison.OrdinalIgnoreCase))
        {
            if (!email.Contains('@') || Live.Any(a => string.Equals(a.Email, email, StringComparison.OrdinalIgnoreCase)))
                return Fail(400, "400", "This e-mail address is not valid or already registered");
            me.PendingEmail = email;
            me.MailToken = NewToken();
            Console.WriteLine($"E-mail to {email}: confirm the change at {BaseUrl}/user/mailchange.php?token={me.MailToken}&nm={Uri.EscapeDataString(email)}&nmh={Md5(email)}");
        }
        return Ok(true);
    }

    public IResult Register(JsonNode body)
    {
        string login = S(body, "userbase_login")?.Trim(), email = S(body, "userbase_email")?.Trim(), password = S(body, "userbase_password");
        var errors = new List<string[]>();
        if (string.IsNullOrEmpty(login) || login.Length < 3 || login.Contains(':'))
            errors.Add(new[] { "userbase_login", "The user name must have at least 3 characters and no colon" });
        else if (FindLogin(login) != null)
            errors.Add(new[] { "userbase_login", "This user name is taken" });
        if (string.IsNullOrEmpty(email) || !email.Contains('@'))
            errors.Add(new[] { "userbase_email", "The e-mail address is not valid" });
        else if (Live.Any(a => string.Equals(a.Email, email, StringComparison.OrdinalIgnoreCase)))
            errors.Add(new[] { "userbase_email", "This e-mail address is already registered" });
        if (string.IsNullOrEmpty(password) || password == Md5(""))
            errors.Add(new[] { "userbase_password", "The password is missing" });
        if (errors.Count > 0)
            return FieldErrors(errors);

        var u = new Account
        {
            Id = Next(), Login = login, Email = email, Password = password.ToUpperInvariant(), SurName = S(body, "userbase_surname") ?? "",
            LastName = S(body, "userbase_lastname") ?? "", Gender = S(body, "userbase_gender") ?? "UnSpecified", Uid = NewToken()
        };
        users.Add(u);
        Console.WriteLine($"E-mail to {email}: confirm your registration at {BaseUrl}/user/confirmation.php?user={Uri.EscapeDataString(login)}&uid={u.Uid}");
        return Ok(new { userbase_id = u.Id, userbase_login = u.Login });
    }

    /// <summary>
    /// Sign in with Apple: finds or creates the account of the Apple id and hands out the hash the
    /// app logs in with. The identity token cannot be checked offline.
    /// </summary>
    public IResult Apple(JsonNode body)
    {
        string appleId = S(body, "apple_id");
        if (string.IsNullOrEmpty(appleId))
            return FieldErrors(new List<string[]> { new[] { "apple_id", "The Apple id is missing" } });
        var u = Live.FirstOrDefault(a => a.AppleId == appleId);
        if (u == null)
        {
            string email = S(body, "userbase_email") ?? "";
            string login = email.Contains('@') ? email[..email.IndexOf('@')] : "apple";
            while (FindLogin(login) != null)
                login += lastId;
            u = new Account { Id = Next(), Login = login, Email = email, Password = Md5(NewToken()), SurName = S(body, "userbase_surname") ?? "", LastName = S(body, "userbase_lastname") ?? "", AppleId = appleId, Uid = NewToken(), Feature = Validated };
            users.Add(u);
        }
        u.AppleHash ??= NewToken();
        return Ok(new { userbase_id = u.Id, userbase_login = u.Login, appleHash = u.AppleHash });
    }

    public IResult Confirm(JsonNode body)
    {
        var u = FindLogin(S(body, "user"));
        if (u == null || u.Uid != S(body, "uid"))
            return Fail(400, "400", "This confirmation link is not valid");
        u.Feature |= Validated;
        return Ok(true);
    }

    public IResult ConfirmMail(JsonNode body)
    {
        string token = S(body, "token"), email = S(body, "nm");
        var u = Live.FirstOrDefault(a => a.MailToken != null && a.MailToken == token && a.PendingEmail == email);
        if (u == null || S(body, "nmh") != Md5(email))
            return Fail(400, "400", "This confirmation link is not valid");
        u.Email = u.PendingEmail;
        u.PendingEmail = u.MailToken = null;
        return Ok(new { userbase_id = u.Id });
    }

    /// <summary>
    /// Stands in for the SMS: the code goes to the server console.
    /// </summary>
    public IResult PhoneCode(Account me, JsonNode body)
    {
        var data = body?["data"];
        string country = new string((S(data, "country_code") ?? "").Where(char.IsDigit).ToArray());
        string number = new string((S(data, "phone_number") ?? "").Where(char.IsDigit).ToArray());
        if (country.Length == 0 || number.Length < 6)
            return Fail(400, "400", "The phone number is not valid");
        me.PendingPhone = $"+{country} {number}";
        me.PhoneCode = RandomNumberGenerator.GetInt32(1000, 10000).ToString();
        Console.WriteLine($"SMS to {me.PendingPhone} ({me.Login}): your validation code is {me.PhoneCode}");
        return Ok(true);
    }

    public IResult PhoneCheck(Account me, JsonNode body)
    {
        if (me.PhoneCode == null)
            return Fail(400, "400", "Please ask for a validation code first");
        if (S(body, "token")?.Trim() != me.PhoneCode)
            return Fail(400, "400", "The validation code is not correct");
        me.Phone = me.PendingPhone;
        me.Feature |= PhoneValid;
        me.PendingPhone = me.PhoneCode = null;
        return Ok(true);
    }

    /// <summary>
    /// Bits of ActualDataFlags: 2 own future offers, 4 future reservations, 8 vehicles,
    /// 16 unread messages, 32 alerts, 64 passengers on own future offers, 128 ratings to write.
    /// </summary>
    public IResult ActualData(Account me)
    {
        var now = DateTime.Now;
        var ownFuture = offers.Where(o => o.DriverId == me.Id && !o.Cancelled && o.Departure.Time > now).ToList();
        int flags = 0;
        if (ownFuture.Count > 0) flags |= 2;
        if (bookings.Any(b => b.PassengerId == me.Id && !b.Cancelled && OfferOf(b).Departure.Time > now)) flags |= 4;
        if (cars.Any(c => c.OwnerId == me.Id && !c.Deleted)) flags |= 8;
        if (messages.Any(m => m.To == me.Id && (m.Status & 5) == 0)) flags |= 16;
        if (alerts.Any(a => a.UserId == me.Id)) flags |= 32;
        if (ownFuture.Any(o => Active(o).Count > 0)) flags |= 64;
        if (new[] { "driver", "passenger" }.Any(t => MissingFor(me, t).Count > 0)) flags |= 128;
        return Ok(flags);
    }

    public IResult AutoTrack(Account me) => Ok((me.Option & AutoPosition) != 0);

    public IResult SetAutoTrack(Account me, JsonNode body)
    {
        bool on = body?.ToJsonString() is "true" or "1" or "\"1\"";
        me.Option = on ? me.Option | AutoPosition : me.Option & ~AutoPosition;
        return Ok(true);
    }

    public IResult Push(string device) => Ok(pushFlags.TryGetValue(device, out int flags) ? flags : 0);

    public IResult SetPush(string device, JsonNode body)
    {
        pushFlags[device] = I(body, "request_flag");
        return Ok("OK");
    }

    /// <summary>
    /// The login contract, served until the user has answered it, and the message contract to the
    /// users who still have to answer it; nothing else to accept.
    /// </summary>
    public IResult Contracts(Account me, string type)
    {
        if (!new[] { "none", "login", "message", "invoice", "addressForward" }.Contains(type))
            return Fail(404, "404", "Unknown contract type");
        var list = new JsonArray();
        var c = type == "login" && !me.ContractAnswered ? contract : type == "message" && me.MessageContractPending ? messageContract : null;
        if (c != null)
            list.Add(new JsonObject
            {
                ["contract_id"] = I(c, "id"), ["contract_question_label"] = S(c, "question"), ["contract_summary_label"] = S(c, "summary"),
                ["contract_positive_answer_label"] = S(c, "positive"), ["contract_negative_answer_label"] = S(c, "negative"),
                ["contract_acceptance_mode"] = S(c, "mode")
            });
        return Ok(list);
    }

    public IResult AnswerContracts(Account me, JsonNode body)
    {
        string answer = S(body, I(contract, "id").ToString());
        if (answer != null)
        {
            me.ContractAnswered = true;
            Console.WriteLine($"{me.Login} {(answer == "1" ? "accepted" : "declined")} contract {I(contract, "id")}");
        }
        string messageAnswer = S(body, I(messageContract, "id").ToString());
        if (messageAnswer != null)
        {
            me.MessageContractPending = false;
            Console.WriteLine($"{me.Login} {(messageAnswer == "1" ? "accepted" : "declined")} contract {I(messageContract, "id")}");
        }
        return Ok(true);
    }

    public IResult Invoice(Account me) => Ok(me.Invoice);

    public IResult SetInvoice(Account me, JsonNode body)
    {
        if (body == null)
            return Fail(400, "400", "The address is missing");
        me.Invoice = body;
        return Ok(true);
    }

    public IResult AccountTypes() => Ok(new { list = accountTypes });

    public IResult Report(Account me, JsonNode body)
    {
        if (UserOf(I(body, "report_target_user")) == null)
            return NoUser();
        if (B(body, "report_ban_user"))
            me.Blocked.Add(I(body, "report_target_user"));
        Console.WriteLine($"Report from {me.Login} on user {I(body, "report_target_user")}{(B(body, "report_ban_user") ? ", blocked" : "")}: {S(body, "report_reason")} - {S(body, "report_description")}");
        return Ok(true);
    }

    public IResult SaveImage(Account me, string kind, int id, byte[] data)
    {
        if (data.Length == 0)
            return Fail(400, "400", "The picture is missing");
        if (kind == "user" && id == me.Id)
            images["user/" + me.Login.ToLowerInvariant()] = data;
        else if (kind == "vehicle" && cars.Any(c => c.Id == id && c.OwnerId == me.Id && !c.Deleted))
            images["vehicle/" + id] = data;
        else
            return Fail(403, "403", "You can change only your own pictures");
        return Ok(true);
    }

    public byte[] Image(string key) => images.TryGetValue(key.ToLowerInvariant(), out var data) ? data : null;

    public IResult Pois() => Ok(new { MissingPoisBegin = pois, MissingPoisEnd = new JsonArray() });

    /// <summary>
    /// The booking fee the passenger pays on top of the driver's price: seed.json's rate of it.
    /// </summary>
    public IResult BookingFee(JsonNode request) => Ok(Math.Round(I(request, "price") * bookingFeeRate));

    public IResult Distance(JsonNode request)
    {
        City from = FindCity(S(request, "originCity")), to = FindCity(S(request, "arrivalCity"));
        if (from == null || to == null)
            return Fail(404, "404", "Unknown city");
        double km = Km(from, to);
        return Ok(new { distance = (int)Math.Round(km), duration = (int)(km / SpeedKmh * 3600) });
    }

    /// <summary>
    /// Sets a new password and "mails" it (to the console).
    /// </summary>
    public bool ResetPassword(string loginOrEmail)
    {
        var u = Live.FirstOrDefault(a => string.Equals(a.Login, loginOrEmail, StringComparison.OrdinalIgnoreCase) || string.Equals(a.Email, loginOrEmail, StringComparison.OrdinalIgnoreCase));
        if (u == null)
            return false;
        string password = NewToken();
        u.Password = Md5(password);
        Console.WriteLine($"E-mail to {u.Email}: the new password of {u.Login} is {password}");
        return true;
    }

    /// <summary>
    /// Deletes the account: its future offers and reservations are cancelled.
    /// </summary>
    public bool Unregister(string login, string uid)
    {
        var u = FindLogin(login);
        if (u == null || u.Uid != uid)
            return false;
        foreach (var o in offers.Where(o => o.DriverId == u.Id && o.Departure.Time > DateTime.Now))
            Cancel(o, "The driver's account was deleted");
        foreach (var b in bookings.Where(b => b.PassengerId == u.Id && !b.Cancelled && OfferOf(b).Departure.Time > DateTime.Now))
            Unbook(b, "The passenger's account was deleted");
        u.Deleted = true;
        Console.WriteLine($"Account {u.Login} deleted");
        return true;
    }

    #endregion

    #region offers

    /// <summary>
    /// Place of a search: a name and/or "lat|lon".
    /// </summary>
    record Place(string Name, double? Lat, double? Lon)
    {
        public bool Empty => string.IsNullOrWhiteSpace(Name) && Lat == null;
    }

    static Place ToPlace(string name, string coordinates)
    {
        var parts = (coordinates ?? "").Split('|');
        if (parts.Length == 2 && double.TryParse(parts[0], NumberStyles.Float, Inv, out double lat) && double.TryParse(parts[1], NumberStyles.Float, Inv, out double lon))
            return new Place(name, lat, lon);
        return new Place(name, null, null);
    }

    /// <summary>
    /// 1 when the stop is the place (same name, or within the radius), 2 when it is in the
    /// surroundings (within 50 km), else 0.
    /// </summary>
    int Closeness(Point p, Place place, double radius)
    {
        if (place.Empty || Same(p.City, place.Name))
            return 1;
        var city = FindCity(p.City);
        if (city == null || place.Lat == null)
            return 0;
        double km = Km(city.Lat, city.Lon, place.Lat.Value, place.Lon.Value);
        return km <= radius ? 1 : km <= 50 ? 2 : 0;
    }

    /// <summary>
    /// The closest leg of the offer from one place to the other: a stop one may get on at, then
    /// one to get off at.
    /// </summary>
    (int i, int j, int level)? Match(Offer o, Place from, Place to, double radius)
    {
        (int i, int j, int level)? best = null;
        for (int i = 0; i < o.Points.Count - 1; i++)
        {
            int a = (o.Points[i].Type & 1) != 0 ? Closeness(o.Points[i], from, radius) : 0;
            if (a == 0)
                continue;
            for (int j = o.Points.Count - 1; j > i; j--)
            {
                int b = (o.Points[j].Type & 2) != 0 ? Closeness(o.Points[j], to, radius) : 0;
                if (b != 0 && (best == null || Math.Max(a, b) < best.Value.level))
                    best = (i, j, Math.Max(a, b));
            }
        }
        return best;
    }

    /// <summary>
    /// SearchFilterEnum: 0 does not matter, 1 must not have it, 2 must have it.
    /// </summary>
    static bool Wanted(JsonNode q, string key, bool has) => I(q, key) switch { 1 => !has, 2 => has, _ => true };

    public IResult Search(Account me, JsonNode q)
    {
        if (q == null)
            return Fail(400, "400", "The search parameters are missing");
        var now = DateTime.Now;
        DateTime? date = DateTime.TryParseExact(S(q, "date"), "yyyy-MM-dd", Inv, DateTimeStyles.None, out var d) ? d : null;
        int around = I(q, "surround_days"), fromHour = I(q, "from_hour"), toHour = I(q, "to_hour");
        if (toHour == 0)
            toHour = 24;
        bool rightNow = B(q, "right_now_search");
        double radius = rightNow && I(q, "search_radius") > 0 ? I(q, "search_radius") : 15;
        Place from = ToPlace(S(q, "from"), S(q, "from_coordinates")), to = ToPlace(S(q, "to"), S(q, "to_coordinates"));
        string driverName = S(q, "driver_name");

        var exact = new List<(Offer o, int i, int j)>();
        var near = new List<(Offer o, int i, int j)>();
        foreach (var o in offers.Where(o => !o.Cancelled && !o.Pending))
        {
            var hit = Match(o, from, to, radius);
            if (hit == null)
                continue;
            var (i, j, level) = hit.Value;
            var start = o.Points[i].Time;
            var driver = UserOf(o.DriverId);
            if (start <= now
                || (date != null && Math.Abs((start.Date - date.Value).TotalDays) > around)
                || start.Hour < fromHour || start.Hour >= toHour
                || (I(q, "min_free_spaces") > 0 && o.Free < I(q, "min_free_spaces"))
                || (I(q, "max_fare") > 0 && LegFee(o, i, j) > I(q, "max_fare"))
                || (!string.IsNullOrWhiteSpace(driverName) && driver.Login.IndexOf(driverName.Trim(), StringComparison.OrdinalIgnoreCase) < 0)
                || !Wanted(q, "woman_flag", (o.Flag & 32) != 0) || !Wanted(q, "highway_flag", (o.Flag & 4) != 0)
                || !Wanted(q, "comfort_flag", (o.Flag & 2048) != 0) || !Wanted(q, "bike_flag", (o.Flag & 512) != 0)
                || !Wanted(q, "animal_flag", (o.Flag & 8) != 0) || !Wanted(q, "professional_flag", (driver.Feature & BusinessUser) != 0))
                continue;
            (level == 1 ? exact : near).Add((o, i, j));
        }
        exact.Sort((x, y) => x.o.Points[x.i].Time.CompareTo(y.o.Points[y.i].Time));
        near.Sort((x, y) => x.o.Points[x.i].Time.CompareTo(y.o.Points[y.i].Time));

        // Right now: rides under way whose driver shared a position near the searcher.
        object tracked = null;
        if (rightNow)
        {
            var moving = offers.Where(o => !o.Cancelled && !o.Pending && o.Departure.Time <= now && o.Arrival.Time.AddHours(1) >= now && positions.ContainsKey(o.GroupId))
                .Select(o => (o, km: Km(D(q, "y_coordinate"), D(q, "x_coordinate"), positions[o.GroupId].Y, positions[o.GroupId].X)))
                .Where(x => x.km <= radius).OrderBy(x => x.km).ToList();
            tracked = Page(moving, 0, x =>
            {
                var hit = (Dictionary<string, object>)SearchHit(x.o, 0, x.o.Points.Count - 1, 0);
                hit["caroffer_distance"] = (int)Math.Round(x.km);
                return hit;
            });
        }
        return Ok(new
        {
            exact_offers = Page(exact, I(q, "page_exact"), x => SearchHit(x.o, x.i, x.j, 0, from, to, radius)),
            surround_offers = B(q, "search_surround_on") ? Page(near, I(q, "page_surrounding"), x => SearchHit(x.o, x.i, x.j, 1, from, to, radius)) : null,
            coord_offers = tracked
        });
    }

    public IResult OfferDetails(Account me, int id)
    {
        var o = FindOffer(id);
        if (o == null)
            return Gone();
        if (me?.Id != o.DriverId)
            o.Visits++;
        return Ok(Details(o, me, id));
    }

    /// <summary>
    /// The legs of the offer between the named departure and arrival (either may be empty).
    /// </summary>
    public IResult Stacked(int id, JsonNode data)
    {
        var o = FindOffer(id);
        if (o == null)
            return Gone();
        string from = S(data, "departure"), to = S(data, "arrival");
        var legs = new List<object>();
        for (int i = 0; i < o.Points.Count - 1; i++)
            for (int j = i + 1; j < o.Points.Count; j++)
                if ((o.Points[i].Type & 1) != 0 && (o.Points[j].Type & 2) != 0
                    && (string.IsNullOrEmpty(from) || Same(o.Points[i].City, from)) && (string.IsNullOrEmpty(to) || Same(o.Points[j].City, to)))
                    legs.Add(OfferJson(o, i, j));
        return Ok(new { legs });
    }

    /// <summary>
    /// The values of the user's last new offer, or [] before the first one.
    /// </summary>
    public IResult Defaults(Account me)
    {
        if (!lastAds.TryGetValue(me.Id, out var ad))
            return JsonText("[]");
        int flag = I(ad, "caroffer_flag");
        var car = cars.FirstOrDefault(c => c.OwnerId == me.Id && !c.Deleted && Same(c.Plate, S(ad["vehicle"], "vehicle_plate_number")));
        int Has(int bit) => (flag & bit) != 0 ? 1 : 0;
        return Ok(new
        {
            caroffer_vehicle_id = car?.Id ?? 0, free_places = I(ad, "caroffer_free_place_count").ToString(), comment = S(ad, "caroffer_comment") ?? "",
            caroffer_currency = S(ad, "currency") ?? "HUF", pay_card = B(ad, "pay_card") ? 1 : 0, pay_cash = B(ad, "pay_cash") ? 1 : 0,
            pack = Has(4096), handpack = Has(1), bike = Has(512), animal = Has(8), baby_seat = Has(1024), highway = Has(4), wifi = Has(8192), comfort = Has(2048), mask = Has(65536)
        });
    }

    public IResult ListOffers(Account me, string type, int page)
    {
        var now = DateTime.Now;
        var mine = offers.Where(o => o.DriverId == me.Id && !o.Cancelled && !o.Pending);
        var list = type switch
        {
            "futureunique" => mine.Where(o => !o.Regular && o.Departure.Time > now).OrderBy(o => o.Departure.Time),
            "futureoften" or "futureregular" => mine.Where(o => o.Regular && o.Departure.Time > now).OrderBy(o => o.Departure.Time),
            "past" => mine.Where(o => o.Arrival.Time < now).OrderByDescending(o => o.Departure.Time),
            "current" => mine.Where(o => o.Departure.Time <= now.AddHours(3) && o.Arrival.Time.AddHours(1) >= now).OrderBy(o => o.Departure.Time),
            // Pending offers wait for a paid account, which is never given here.
            "expensive" => offers.Where(o => o.DriverId == me.Id && !o.Cancelled && o.Pending).OrderBy(o => o.Departure.Time),
            _ => null
        };
        if (list == null)
            return Fail(404, "404", "Unknown list");
        return Ok(Page(list.ToList(), page, o => Details(o, me)));
    }

    /// <summary>
    /// Future regular offers by group: the dates with their free seats and the next offer's details.
    /// </summary>
    public IResult RegularOffers(Account me)
    {
        var groups = offers.Where(o => o.DriverId == me.Id && !o.Cancelled && o.Regular && o.Departure.Time > DateTime.Now)
            .OrderBy(o => o.Departure.Time).GroupBy(o => o.GroupId).ToList();
        if (groups.Count == 0)
            return JsonText("[]");
        return Ok(groups.ToDictionary(g => g.Key.ToString(), g => (object)new
        {
            // The day only: the app adds the departure time of the group (RegularCarOffer.GetDatesWithTime).
            date_list = g.ToDictionary(o => o.Id.ToString(), o => (object)new { date = Iso(o.Departure.Time.Date), free_place = o.Free }),
            data = Details(g.First(), me)
        }));
    }

    /// <summary>
    /// The driver sets the free seats; the booked ones stay, and together they must fit the vehicle.
    /// </summary>
    public IResult UpdateFree(Account me, int id, JsonNode body)
    {
        var o = OwnOffer(me, id);
        if (o == null)
            return Gone();
        int free = I(body?["data"], "caroffer_free_place_count", -1);
        if (free < 0)
            return Fail(400, "400", "The number of free seats is not valid");
        int booked = o.Capacity - o.Free;
        if (booked + free > cars.First(c => c.Id == o.CarId).Capacity)
            return Fail(409, "14", "There is no more room in the vehicle");
        o.Capacity = booked + free;
        o.Free = free;
        return Ok(true);
    }

    /// <summary>
    /// Days of a new offer: the unique date, the listed dates, or the weekdays of the coming four
    /// weeks for a regular offer.
    /// </summary>
    static List<DateTime> OfferDays(JsonNode ad, out bool regular)
    {
        var dows = (ad["regulardate"] as JsonArray)?.Select(n => (int)n).ToList() ?? new List<int>();
        regular = dows.Count > 0;
        if (regular)
            return WeekDays(dows);
        var texts = (ad["date"] as JsonArray)?.Select(n => (string)n).ToList() ?? new List<string>();
        if (S(ad, "unique_date") != null)
            texts.Add(S(ad, "unique_date"));
        return texts.Select(t => DateTime.TryParseExact(t, "yyyy-MM-dd", Inv, DateTimeStyles.None, out var day) ? day : DateTime.MinValue)
            .Where(day => day != DateTime.MinValue).Distinct().ToList();
    }

    /// <summary>
    /// Stops of a new offer on the day; a stop not later than the one before is on the next day.
    /// </summary>
    List<Point> Route(JsonNode ad, DateTime day)
    {
        var nodes = new List<JsonNode> { ad["caroffer_departure"] };
        if (ad["stops"] is JsonArray stops)
            nodes.AddRange(stops);
        nodes.Add(ad["caroffer_arrival"]);
        var points = new List<Point>();
        for (int k = 0; k < nodes.Count; k++)
        {
            var n = nodes[k];
            var time = day.AddHours(I(n, "hour")).AddMinutes(I(n, "minute"));
            while (points.Count > 0 && time <= points[^1].Time)
                time = time.AddDays(1);
            int type = I(n, "stop_type", k == 0 ? 1 : k == nodes.Count - 1 ? 2 : 3);
            points.Add(NewPoint(S(n, "city"), S(n, "country_code"), time, type, S(n, "district"), S(n, "districtpart"), S(n, "address")));
        }
        return points;
    }

    void Fill(Offer o, JsonNode ad, Car car, DateTime day, bool regular)
    {
        int booked = o.Capacity - o.Free;
        o.CarId = car.Id;
        o.Fee = I(ad, "caroffer_fee");
        o.Currency = S(ad, "currency") ?? "HUF";
        o.Comment = S(ad, "caroffer_comment") ?? "";
        o.Flag = I(ad, "caroffer_flag");
        o.PayCard = B(ad, "pay_card");
        o.Free = I(ad, "caroffer_free_place_count");
        o.Capacity = booked + o.Free;
        o.Regular = regular;
        o.Points = Route(ad, day);
        o.PartFees = new();
        if (ad["fee"] is JsonArray fees && ad["addfeefrom"] is JsonArray froms && ad["addfeeto"] is JsonArray tos)
            for (int k = 0; k < Math.Min(fees.Count, Math.Min(froms.Count, tos.Count)); k++)
                o.PartFees[((int)froms[k], (int)tos[k])] = (int)fees[k];
    }

    /// <summary>
    /// A new offer (oldId 0) or the change of one. A changed single offer keeps its id and
    /// passengers; a changed regular offer keeps the days that stay, drops the free ones that go,
    /// and gets the new ones.
    /// </summary>
    public IResult SaveOffer(Account me, JsonNode ad, int oldId)
    {
        if (ad == null)
            return Fail(400, "400", "The offer is missing");
        if ((me.Feature & PhoneValid) == 0)
            return Fail(403, "384", "Please validate your phone number before you offer a ride");
        Offer old = null;
        if (oldId > 0 && (old = OwnOffer(me, oldId)) == null)
            return Gone();

        var errors = new List<string[]>();
        if (string.IsNullOrWhiteSpace(S(ad["caroffer_departure"], "city")))
            errors.Add(new[] { "caroffer_departure", "The departure is missing" });
        if (string.IsNullOrWhiteSpace(S(ad["caroffer_arrival"], "city")))
            errors.Add(new[] { "caroffer_arrival", "The destination is missing" });
        var car = cars.FirstOrDefault(c => c.OwnerId == me.Id && !c.Deleted && Same(c.Plate, S(ad["vehicle"], "vehicle_plate_number")));
        int seats = I(ad, "caroffer_free_place_count");
        int booked = old == null ? 0 : old.Capacity - old.Free;
        if (car == null)
            errors.Add(new[] { "vehicle", "Please choose one of your vehicles" });
        else if (seats < (old == null ? 1 : 0) || booked + seats > car.Capacity)
            errors.Add(new[] { "caroffer_free_place_count", "The number of free seats does not fit the vehicle" });
        if (I(ad, "caroffer_fee") < 0)
            errors.Add(new[] { "caroffer_fee", "The fee is not valid" });
        var days = OfferDays(ad, out bool regular);
        var start = ad["caroffer_departure"];
        // A ride leaving now still counts: "Leaving now!" gives the minute it was tapped, a few minutes before posting.
        days = days.Where(day => day.AddHours(I(start, "hour")).AddMinutes(I(start, "minute")) > DateTime.Now.AddMinutes(-5)).ToList();
        // A date of a regular ad saved on its own keeps the group id but is no longer one of its dates: "Modify all" leaves it as it is.
        if (old != null && old.Regular && regular)
            days.RemoveAll(day => offers.Any(o => o.GroupId == old.GroupId && !o.Cancelled && !o.Regular && o.Departure.Time.Date == day));
        if (days.Count == 0)
            errors.Add(new[] { "date", "Please choose a date in the future" });
        if (errors.Count > 0)
            return FieldErrors(errors);

        var saved = new List<Offer>();
        if (old != null && !regular)
        {
            Fill(old, ad, car, days[0], false);
            saved.Add(old);
        }
        else
        {
            int group = old?.GroupId ?? Next();
            var kept = old == null ? new List<Offer>() : offers.Where(o => o.GroupId == group && o.Regular == old.Regular && !o.Cancelled && o.Departure.Time > DateTime.Now).ToList();
            foreach (var day in days)
            {
                var o = kept.FirstOrDefault(x => x.Departure.Time.Date == day);
                if (o == null)
                {
                    o = new Offer { Id = Next(), GroupId = group, DriverId = me.Id, Created = Trim(DateTime.Now) };
                    offers.Add(o);
                }
                Fill(o, ad, car, day, regular);
                saved.Add(o);
            }
            foreach (var o in kept.Where(o => !saved.Contains(o) && Active(o).Count == 0))
                o.Cancelled = true;
        }

        lastAds[me.Id] = ad.DeepClone();
        if (B(ad, "save_as_favourite") && !string.IsNullOrWhiteSpace(S(ad, "favourite")))
            templates.Add(new Template { Id = Next(), UserId = me.Id, Name = S(ad, "favourite"), Ad = ad.DeepClone() });

        // Without a premium or business account an offer dearer per passenger per km than seed.json's
        // limit for its currency is pending; the premium order it waits for is refused here.
        var cities = saved[0].Points.Select(p => FindCity(p.City)).ToList();
        bool tooExpensive = me.Company == null && (me.Feature & (PremiumUser | BusinessUser)) == 0 && cities.All(c => c != null) && premiumLimits?[saved[0].Currency] is JsonNode limit
            && saved[0].Fee > (double)limit * Enumerable.Range(0, cities.Count - 1).Sum(k => Km(cities[k], cities[k + 1]));
        foreach (var o in saved)
            o.Pending = tooExpensive;

        // The reply repeats the offer with its id; nothing is highlighted here.
        var reply = ad.DeepClone().AsObject();
        foreach (var key in new[] { "save_as_favourite", "pay_card", "pay_cash" })
            reply[key] = Bit(B(ad, key));
        reply["caroffer_id"] = saved[0].Id;
        reply["was_too_expensive"] = tooExpensive;
        reply["highlightData"] = null;
        return Ok(reply);
    }

    void Cancel(Offer o, string reason)
    {
        o.Cancelled = true;
        foreach (var b in Active(o))
            Unbook(b, reason);
    }

    void Unbook(Booking b, string reason)
    {
        b.Cancelled = true;
        b.CancelReason = reason;
        var o = OfferOf(b);
        o.Free += b.Seats;
        foreach (var w in waitingList.Where(w => w.OfferId == o.Id && w.Count <= o.Free && !o.Cancelled))
            Console.WriteLine($"E-mail to {UserOf(w.UserId).Email}: {o.Free} seat(s) became free on ride {o.Id} ({o.Departure.City} - {o.Arrival.City})");
    }

    public IResult CancelOffer(Account me, int id)
    {
        var o = OwnOffer(me, id);
        if (o == null)
            return Gone();
        Cancel(o, "The driver cancelled the ride");
        return Ok(true);
    }

    public IResult CancelGroup(Account me, int group)
    {
        var list = offers.Where(o => o.GroupId == group && o.DriverId == me.Id && o.Regular && !o.Cancelled && o.Departure.Time > DateTime.Now).ToList();
        if (list.Count == 0)
            return Gone();
        foreach (var o in list)
            Cancel(o, "The driver cancelled the ride");
        return Ok(true);
    }

    #endregion

    #region reservations

    public IResult Reservations(Account me, string type, int page)
    {
        bool future = type == "Future";
        if (!future && type != "past")
            return Fail(404, "404", "Unknown list");
        var now = DateTime.Now;
        var list = bookings.Where(b => b.PassengerId == me.Id && !b.Cancelled && (OfferOf(b).Arrival.Time >= now) == future).ToList();
        list = future ? list.OrderBy(b => OfferOf(b).Departure.Time).ToList() : list.OrderByDescending(b => OfferOf(b).Departure.Time).ToList();
        return Ok(Page(list, page, b => ReservationJson(b, future)));
    }

    /// <summary>
    /// What the reservation page shows; message says why one cannot book (a phone message sends
    /// the user to phone validation).
    /// </summary>
    public IResult CheckReservation(Account me, int id)
    {
        var o = FindOffer(id);
        if (o == null)
            return Gone();
        string problem = o.DriverId == me.Id ? "This is your own ride"
            : o.Departure.Time <= DateTime.Now ? "This ride has already started"
            : ActiveBooking(o, me) != null ? "You already have a reservation on this ride"
            : o.Free < 1 ? "There are no free seats on this ride"
            : (me.Feature & PhoneValid) == 0 ? "Please validate your phone number before you reserve a seat"
            : null;
        int earlier = bookings.Count(b => b.PassengerId == me.Id && !b.Cancelled && OfferOf(b).DriverId == o.DriverId);
        var (i, j) = Span(o, id);
        return Ok(new
        {
            result = problem == null ? "success" : "error",
            message = problem,
            previous_reservation_cnt = earlier.ToString(),
            data = new
            {
                caroffer_fee_commission = (double?)null, caroffer_comment = o.Comment, caroffer_departure_city = o.Points[i].City,
                caroffer_arrival_city = o.Points[j].City, caroffer_date = Iso(o.Points[i].Time), caroffer_fee = LegFee(o, i, j).ToString(), caroffer_currency = o.Currency
            },
            // Cash to the driver always; card when the driver takes cards (the payment itself is then refused).
            payment = new { cash = "1", card = o.PayCard ? "1" : "0" },
            free_ride = 0
        });
    }

    public IResult Reserve(Account me, int id, string login, JsonNode body)
    {
        if (!string.Equals(login, me.Login, StringComparison.OrdinalIgnoreCase))
            return Fail(403, "403", "You can reserve only for yourself");
        var o = FindOffer(id);
        if (o == null || o.Departure.Time <= DateTime.Now)
            return Gone();
        if ((me.Feature & PhoneValid) == 0)
            return Fail(403, "413", "Please validate your phone number before you reserve a seat");
        if (o.DriverId == me.Id)
            return Fail(400, "400", "You cannot reserve a seat on your own ride");
        if (S(body, "payment_type") == "card" && !o.PayCard)
            return Fail(403, "403", "Card payment is not available; please pay the driver in cash");
        int seats = I(body, "seat_count", 1);
        if (seats < 1)
            return Fail(400, "400", "The number of seats is not valid");
        if (ActiveBooking(o, me) != null)
            return Fail(409, "409", "You already have a reservation on this ride");
        if (seats > o.Free)
            return Fail(409, "14", "There are not enough free seats on this ride");
        o.Free -= seats;
        bookings.Add(new Booking { Id = Next(), OfferId = o.Id, Leg = id, PassengerId = me.Id, Seats = seats, Card = S(body, "payment_type") == "card" });
        Console.WriteLine($"{me.Login} reserved {seats} seat(s) on ride {o.Id}; {o.Free} left");
        return Ok(new
        {
            reservation_caroffer_id = id, userbase_login = me.Id, reservation_cancelled = "0", reservation_datetime = Iso(DateTime.Now),
            reservation_caroffer = new { data = new { caroffer_fee_commission = (double?)null, caroffer_currency = o.Currency } }
        });
    }

    /// <summary>
    /// The passenger cancels, or the driver removes the passenger; the seats go back.
    /// </summary>
    public IResult Unreserve(Account me, int id, string login, JsonNode body)
    {
        var o = FindOffer(id);
        var passenger = FindLogin(login);
        if (o == null)
            return Gone();
        if (passenger == null)
            return NoUser();
        if (passenger.Id != me.Id && o.DriverId != me.Id)
            return Fail(403, "403", "This is not your reservation");
        var b = ActiveBooking(o, passenger);
        if (b == null)
            return Fail(404, "404", "There is no such reservation");
        Unbook(b, S(body?["data"], "reasonText") ?? S(body?["data"], "reasonId"));
        Console.WriteLine($"Reservation of {passenger.Login} on ride {o.Id} cancelled by {me.Login}; {o.Free} free");
        return Ok(true);
    }

    public IResult MeetPlace(Account me, int id, string login, JsonNode body)
    {
        var o = OwnOffer(me, id);
        var passenger = FindLogin(login);
        var b = o != null && passenger != null ? ActiveBooking(o, passenger) : null;
        if (b == null)
            return Fail(404, "404", "There is no such reservation");
        b.MeetPlace = S(body?["data"], "ride_agreed_meetplace") ?? "";
        return Ok(true);
    }

    public IResult Passengers(Account me)
    {
        var list = bookings.Where(b => !b.Cancelled && OfferOf(b) is Offer o && o.DriverId == me.Id && !o.Cancelled)
            .OrderBy(b => OfferOf(b).Departure.Time).ToList();
        return Ok(new { count = list.Count, data = list.Select(PassengerJson).ToList() });
    }

    public IResult WaitingList(Account me, int id, JsonNode body)
    {
        var o = FindOffer(id);
        if (o == null)
            return Gone();
        if (o.DriverId == me.Id)
            return Fail(400, "400", "This is your own ride");
        waitingList.RemoveAll(w => w.OfferId == o.Id && w.UserId == me.Id);
        waitingList.Add((o.Id, me.Id, Math.Max(I(body, "count", 1), 1)));
        Console.WriteLine($"{me.Login} is on the waiting list of ride {o.Id}");
        return Ok(true);
    }

    bool InGroup(Account me, int group) =>
        offers.Any(o => o.GroupId == group && (o.DriverId == me.Id || ActiveBooking(o, me) != null));

    public IResult SavePosition(Account me, int group, JsonNode body)
    {
        if (!offers.Any(o => o.GroupId == group && o.DriverId == me.Id))
            return Fail(403, "403", "This is not your ride");
        positions[group] = (D(body, "x"), D(body, "y"), DateTime.Now);
        return Ok(true);
    }

    /// <summary>
    /// The driver's last position of the group (null before the first). The push that asks the
    /// driver to share it goes to the console.
    /// </summary>
    public IResult ReadPosition(Account me, int group)
    {
        if (!InGroup(me, group))
            return Fail(403, "403", "You do not travel on this ride");
        Console.WriteLine($"Push to the driver of group {group}: {me.Login} asks for the position");
        return Ok(positions.TryGetValue(group, out var p) ? new { x = p.X, y = p.Y, date = Iso(p.Date) } : null);
    }

    /// <summary>
    /// The last position for the web page, which names its user by login and web id.
    /// </summary>
    public (double X, double Y, DateTime Date)? Position(int group, string login, string uid)
    {
        var u = FindLogin(login);
        return u != null && u.Uid == uid && InGroup(u, group) && positions.TryGetValue(group, out var p) ? p : null;
    }

    #endregion

    #region templates

    public IResult Favourites(Account me) =>
        Ok(templates.Where(t => t.UserId == me.Id).Select(t => new { favourite_group_id = t.Id, favourite_name = t.Name }).ToList());

    static Dictionary<string, int> Indexed(JsonNode list) =>
        (list as JsonArray)?.Select((n, k) => (n, k)).ToDictionary(x => x.k.ToString(), x => (int)x.n) ?? new Dictionary<string, int>();

    public IResult Favourite(Account me, int id)
    {
        var t = templates.FirstOrDefault(x => x.Id == id && x.UserId == me.Id);
        if (t == null)
            return Fail(404, "404", "There is no such template");
        var ad = t.Ad;
        var car = cars.FirstOrDefault(c => c.OwnerId == me.Id && !c.Deleted && Same(c.Plate, S(ad["vehicle"], "vehicle_plate_number")));
        return Ok(new
        {
            caroffer_flag = I(ad, "caroffer_flag"), stops = ad["stops"]?.DeepClone() ?? new JsonArray(), departure = ad["caroffer_departure"]?.DeepClone(),
            arrival = ad["caroffer_arrival"]?.DeepClone(), price = I(ad, "caroffer_fee"), caroffer_vehicle_id = car?.Id ?? 0,
            free_places = I(ad, "caroffer_free_place_count").ToString(), min_free_places = 1, comment = S(ad, "caroffer_comment") ?? "",
            currency = S(ad, "currency") ?? "HUF", regular_date = ad["regulardate"]?.DeepClone() ?? new JsonArray(),
            pay_card = Bit(B(ad, "pay_card")), pay_cash = Bit(B(ad, "pay_cash")), fee = Indexed(ad["fee"]), addfeefrom = Indexed(ad["addfeefrom"]), addfeeto = Indexed(ad["addfeeto"])
        });
    }

    public IResult DeleteFavourite(Account me, int id) =>
        templates.RemoveAll(t => t.Id == id && t.UserId == me.Id) > 0 ? Ok(true) : Fail(404, "404", "There is no such template");

    #endregion

    #region messages

    /// <summary>
    /// Status bits: 1 read, 2 deleted by the sender, 4 deleted by the receiver.
    /// </summary>
    List<ChatMessage> Visible(ChatThread t, Account me) =>
        messages.Where(m => m.ThreadId == t.Id && !(m.From == me.Id && (m.Status & 2) != 0) && !(m.To == me.Id && (m.Status & 4) != 0))
            .OrderBy(m => m.Date).ThenBy(m => m.Id).ToList();

    // denied: the reader was blocked by the partner (ANSWER_DENIED, 512).
    object MessageJson(ChatMessage m, ChatThread t, bool denied = false) => new
    {
        message_id = m.Id, message_text = m.Text, message_sender_userbase_id = m.From, message_receiver_userbase_id = m.To, message_caroffer_id = t.OfferId,
        message_thread_id = t.Id, message_date = Iso(m.Date), message_status_id = m.Status | (denied ? 512 : 0),
        luggage_data = m.Amount == null ? null : new
        {
            message_id = m.Id, do_message_thread_id = t.Id, do_amount = m.Amount.Value, do_booking_id = (int?)null, do_status = m.DeliveryStatus,
            do_currency = m.Currency, do_currency_nice = m.Currency
        }
    };

    public IResult Threads(Account me, string box, int page)
    {
        if (box != "in" && box != "out" && box != "all")
            return Fail(404, "404", "Unknown message box");
        var list = threads.Where(t => t.A == me.Id || t.B == me.Id).Select(t => (t, msgs: Visible(t, me)))
            .Where(x => x.msgs.Count > 0 && (box == "all" || x.msgs.Any(m => box == "in" ? m.To == me.Id : m.From == me.Id)))
            .OrderByDescending(x => x.msgs[^1].Date).ToList();
        return Ok(Page(list, page, x =>
        {
            var partner = UserOf(x.t.A == me.Id ? x.t.B : x.t.A);
            return new
            {
                message_thread_id = x.t.Id, message_partner_userbase_id = partner.Id, message_partner_userbase_login = partner.Login, message_caroffer_id = x.t.OfferId,
                message_thread_date = Iso(x.msgs[^1].Date), message_count = x.msgs.Count, message_unread = x.msgs.Count(m => m.To == me.Id && (m.Status & 1) == 0),
                message_subject = x.t.Subject, message_luggage = x.t.Luggage ? 256 : 0
            };
        }));
    }

    /// <summary>
    /// The thread's messages in order; the ones to the reader become read.
    /// </summary>
    public IResult ThreadMessages(Account me, int id)
    {
        var t = threads.FirstOrDefault(x => x.Id == id && (x.A == me.Id || x.B == me.Id));
        var list = t == null ? new List<ChatMessage>() : Visible(t, me);
        if (list.Count == 0)
            return Fail(404, "404", "There is no such conversation");
        foreach (var m in list.Where(m => m.To == me.Id))
            m.Status |= 1;
        bool denied = UserOf(t.A == me.Id ? t.B : t.A).Blocked.Contains(me.Id);
        return Ok(list.Select(m => MessageJson(m, t, denied)).ToList());
    }

    public IResult LastSent(Account me, string kind)
    {
        if (kind != "luggage" && kind != "other")
            return Fail(404, "404", "Unknown message kind");
        return Ok(new { previous_text = lastTexts.TryGetValue((me.Id, kind == "luggage"), out var text) ? text : "" });
    }

    /// <summary>
    /// Appends to the given thread, or to the one of the two users about the offer, which it
    /// starts when there is none.
    /// </summary>
    public IResult Send(Account me, JsonNode body)
    {
        string text = S(body, "message_text");
        if (string.IsNullOrWhiteSpace(text))
            return Fail(400, "400", "The message is empty");
        ChatThread t;
        Account to;
        int threadId = I(body, "message_thread_id");
        if (threadId > 0)
        {
            t = threads.FirstOrDefault(x => x.Id == threadId && (x.A == me.Id || x.B == me.Id));
            if (t == null)
                return Fail(404, "404", "There is no such conversation");
            to = UserOf(t.A == me.Id ? t.B : t.A);
        }
        else
        {
            to = FindLogin(S(body, "receiver"));
            if (to == null)
                return NoUser();
            if (to.Id == me.Id)
                return Fail(400, "400", "You cannot write to yourself");
            int offerId = I(body, "message_caroffer_id");
            bool luggage = I(body, "luggage") == 1;
            t = threads.FirstOrDefault(x => x.OfferId == offerId && x.Luggage == luggage && ((x.A == me.Id && x.B == to.Id) || (x.A == to.Id && x.B == me.Id)));
            if (t == null)
            {
                var o = FindOffer(offerId);
                t = new ChatThread { Id = Next(), A = me.Id, B = to.Id, OfferId = offerId, Luggage = luggage, Subject = o == null ? "" : $"{o.Departure.City} - {o.Arrival.City}" };
                threads.Add(t);
            }
        }
        if (to.Deleted)
            return NoUser();
        if (to.Blocked.Contains(me.Id))
            return Fail(403, "403", "This user does not accept messages from you");
        var m = new ChatMessage { Id = Next(), ThreadId = t.Id, From = me.Id, To = to.Id, Text = text, Date = Trim(DateTime.Now), Status = I(body, "visible") == 1 ? 8 : 0 };
        // What is sent with the amount field in a parcel conversation carries parcel data, amount 0 when none was given.
        if (t.Luggage && S(body, "offer_amount") != null)
        {
            m.Amount = int.TryParse(S(body, "offer_amount"), out int amount) ? amount : 0;
            m.Currency = S(body, "offer_currency") ?? "HUF";
        }
        messages.Add(m);
        lastTexts[(me.Id, t.Luggage)] = text;
        return Ok(new { message_id = m.Id, message_thread_id = t.Id });
    }

    /// <summary>
    /// The passenger accepts a driver's price for a parcel and gets the driver's phone number.
    /// </summary>
    public IResult AcceptDelivery(Account me, int messageId)
    {
        var m = messages.FirstOrDefault(x => x.Id == messageId && x.To == me.Id && x.Amount != null);
        if (m == null)
            return Fail(404, "404", "There is no such delivery offer");
        m.DeliveryStatus = 1;
        var driver = UserOf(m.From);
        return Ok(new { driver = new { userbase_login = driver.Login, userbase_phone = driver.Phone, userbase_phone2 = "" } });
    }

    public IResult DeleteMessage(Account me, int id)
    {
        var m = messages.FirstOrDefault(x => x.Id == id && (x.From == me.Id || x.To == me.Id));
        if (m == null)
            return Fail(404, "404", "There is no such message");
        m.Status |= m.From == me.Id ? 2 : 4;
        return Ok(true);
    }

    public IResult DeleteThread(Account me, int id)
    {
        var t = threads.FirstOrDefault(x => x.Id == id && (x.A == me.Id || x.B == me.Id));
        if (t == null)
            return Fail(404, "404", "There is no such conversation");
        foreach (var m in messages.Where(x => x.ThreadId == t.Id))
            m.Status |= m.From == me.Id ? 2 : 4;
        return Ok(true);
    }

    #endregion

    #region ratings

    object RatingJson(Feedback f) => new
    {
        rating_id = f.Id, rating_rater_userbase_id = f.RaterId, rating_rater_userbase_login = UserOf(f.RaterId).Login, rating_rated_userbase_id = f.RatedId,
        rating_flag = Bit(f.Success), rating_value = f.Value, rating_caroffer_id = f.OfferId, rating_comment = f.Comment, rating_answer = f.Answer, rating_date = Iso(f.Date)
    };

    /// <summary>
    /// Ratings of the user, newest first; type 0 negative, 1 neutral, 2 positive, -1 all.
    /// </summary>
    public IResult Ratings(int userId, int page, int type)
    {
        if (UserOf(userId) == null)
            return NoUser();
        var list = feedbacks.Where(f => f.RatedId == userId && (type < 0 || f.Value == type)).OrderByDescending(f => f.Date).ToList();
        return Ok(Page(list, page, RatingJson));
    }

    public IResult Rate(Account me, JsonNode body)
    {
        int rated = I(body, "rating_rated_userbase_id"), offerId = I(body, "rating_caroffer_id"), value = I(body, "rating_value", -1);
        if (UserOf(rated) == null || rated == me.Id)
            return NoUser();
        if (value < 0 || value > 2)
            return Fail(400, "400", "Please choose a rating");
        if (feedbacks.Any(f => f.RaterId == me.Id && f.RatedId == rated && f.OfferId == offerId))
            return Fail(409, "409", "You have already rated this trip");
        feedbacks.Add(new Feedback
        {
            Id = Next(), RaterId = me.Id, RatedId = rated, OfferId = offerId, Value = value, Success = B(body, "rating_flag"),
            Quality = I(body, "rating_quality"), Comment = S(body, "rating_comment") ?? "", Date = Trim(DateTime.Now)
        });
        return Ok(true);
    }

    public IResult Reply(Account me, int id, string answer)
    {
        var f = feedbacks.FirstOrDefault(x => x.Id == id);
        if (f == null)
            return Fail(404, "404", "There is no such rating");
        if (f.RatedId != me.Id)
            return Fail(403, "403", "Only the rated user can answer");
        f.Answer = answer ?? "";
        return Ok(true);
    }

    /// <summary>
    /// Trips of the user without the user's rating of the partner: "driver" lists the drivers of
    /// trips taken as passenger, "passenger" the passengers of own trips; the "failed" lists the
    /// reservations that were cancelled.
    /// </summary>
    List<Booking> MissingFor(Account me, string type)
    {
        bool failed = type.StartsWith("failed");
        bool rateDriver = type.EndsWith("driver");
        return bookings.Where(b => b.Cancelled == failed && OfferOf(b) is Offer o && o.Arrival.Time < DateTime.Now
                && (rateDriver ? b.PassengerId == me.Id : o.DriverId == me.Id)
                && !feedbacks.Any(f => f.RaterId == me.Id && f.OfferId == o.Id && f.RatedId == (rateDriver ? o.DriverId : b.PassengerId)))
            .OrderByDescending(b => OfferOf(b).Departure.Time).ToList();
    }

    object MissingJson(Booking b)
    {
        var o = OfferOf(b);
        var (i, j) = Span(o, b.Leg);
        var fee = LegFee(o, i, j).ToString();
        Account driver = UserOf(o.DriverId), passenger = UserOf(b.PassengerId);
        return new
        {
            driver_userbase_id = driver.Id, driver_userbase_login = driver.Login, passenger_userbase_id = passenger.Id, passenger_userbase_login = passenger.Login,
            caroffer_id = o.Id, reservation_count = b.Seats, caroffer_fee = fee, reservation_min_price = fee, caroffer_currency = o.Currency,
            caroffer_departure = PointJson(o.Points[i]), caroffer_arrival = PointJson(o.Points[j])
        };
    }

    public IResult Missing(Account me, string type, int page)
    {
        if (type == "feedback")
            return Ok(new { passenger = Page(MissingFor(me, "passenger"), 0, MissingJson), driver = Page(MissingFor(me, "driver"), 0, MissingJson) });
        if (!new[] { "driver", "passenger", "faileddriver", "failedpassenger" }.Contains(type))
            return Fail(404, "404", "Unknown rating list");
        return Ok(Page(MissingFor(me, type), page, MissingJson));
    }

    #endregion

    #region vehicles

    public IResult Vehicles(Account me) => Ok(cars.Where(c => c.OwnerId == me.Id && !c.Deleted).Select(CarJson).ToList());

    List<string[]> CarErrors(Account me, JsonNode v, Car except)
    {
        var errors = new List<string[]>();
        string plate = S(v, "vehicle_plate_number")?.Trim();
        if (string.IsNullOrEmpty(plate))
            errors.Add(new[] { "vehicle_plate_number", "The plate number is missing" });
        else if (cars.Any(c => c != except && c.OwnerId == me.Id && !c.Deleted && Same(c.Plate, plate)))
            errors.Add(new[] { "vehicle_plate_number", "You already have a vehicle with this plate number" });
        if (I(v, "vehicle_capacity") < 1 || I(v, "vehicle_capacity") > 8)
            errors.Add(new[] { "vehicle_capacity", "The number of seats must be 1 to 8" });
        return errors;
    }

    static void CopyCar(Car c, JsonNode v)
    {
        c.Plate = S(v, "vehicle_plate_number").Trim();
        c.Make = S(v, "vehicle_make") ?? "";
        c.Model = S(v, "vehicle_model") ?? "";
        c.Color = S(v, "vehicle_color") ?? "";
        c.Year = S(v, "vehicle_create_date") ?? "";
        c.Capacity = I(v, "vehicle_capacity");
        c.Flag = I(v, "vehicle_flag");
    }

    public IResult AddVehicle(Account me, JsonNode v)
    {
        var errors = CarErrors(me, v, null);
        if (errors.Count > 0)
            return FieldErrors(errors);
        var c = new Car { Id = Next(), OwnerId = me.Id };
        CopyCar(c, v);
        cars.Add(c);
        return Ok(CarJson(c));
    }

    public IResult ModifyVehicle(Account me, string plate, JsonNode body)
    {
        var c = cars.FirstOrDefault(x => x.OwnerId == me.Id && !x.Deleted && Same(x.Plate, plate));
        if (c == null)
            return Fail(404, "404", "There is no such vehicle");
        var v = body?["data"];
        var errors = CarErrors(me, v, c);
        if (errors.Count > 0)
            return Fail(400, "400", errors[0][1]);
        CopyCar(c, v);
        return Ok(CarJson(c));
    }

    /// <summary>
    /// Offers keep showing a deleted vehicle, so it is only marked.
    /// </summary>
    public IResult DeleteVehicle(Account me, int id)
    {
        var c = cars.FirstOrDefault(x => x.Id == id && x.OwnerId == me.Id && !x.Deleted);
        if (c == null)
            return Fail(404, "404", "There is no such vehicle");
        c.Deleted = true;
        return Ok(true);
    }

    #endregion

    #region alerts

    public IResult Alerts(Account me) =>
        Ok(alerts.Where(a => a.UserId == me.Id).Select(a => new { newsalert_id = a.Id, regularity = a.Regularity, @params = a.Params.DeepClone() }).ToList());

    /// <summary>
    /// Guests give an e-mail address for their alert.
    /// </summary>
    public IResult SaveAlert(Account me, JsonNode body)
    {
        if (body?["params"] is not JsonObject criteria)
            return Fail(400, "400", "The alert has no criteria");
        string email = S(body, "newsalert_email");
        if (me == null && (string.IsNullOrWhiteSpace(email) || !email.Contains('@')))
            return Fail(400, "400", "Please give your e-mail address");
        var a = new AlertRecord { Id = Next(), UserId = me?.Id, Email = me?.Email ?? email, Regularity = I(body, "regularity", 24), Params = criteria.DeepClone() };
        alerts.Add(a);
        return Ok(new { newsalert_id = a.Id });
    }

    public IResult DeleteAlert(Account me, int id) =>
        alerts.RemoveAll(a => a.Id == id && a.UserId == me.Id) > 0 ? Ok(true) : Fail(404, "404", "There is no such alert");

    #endregion
}
