using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Dallelin.Tests
{
    /// <summary>
    /// The app as a user runs it: the replacement server (one for the whole test run) and the app's MainActivity on the
    /// stand-in Android host, each as its own process, driven by the host's typed commands.
    /// </summary>
    public sealed class AppSession : IDisposable
    {
        static readonly Lazy<string> server = new Lazy<string>(StartServer);
        readonly Process host;
        readonly StringBuilder output = new StringBuilder();
        readonly object gate = new object();

        static readonly StringBuilder serverLog = new StringBuilder();

        public static string ServerUrl => server.Value;

        /// <summary>What the server printed so far (requests, and the codes it would send by SMS or e-mail).</summary>
        public static string ServerLog
        {
            get { lock (serverLog) return serverLog.ToString(); }
        }

        public string DataFolder { get; }

        /// <summary>What the screen showed after the last command.</summary>
        public string Screen { get; private set; }

        /// <summary>Starts the app; a session given an earlier session's data folder is the same phone started again. A
        /// server address nobody answers on is a phone without network. The photo is the image file the phone's camera and
        /// gallery hand back (none: they hand back nothing).</summary>
        public AppSession(string dataFolder = null, string server = null, string photo = null)
        {
            DataFolder = dataFolder ?? Directory.CreateTempSubdirectory("dallelin-test-").FullName;
            host = Start("AndroidHost.dll", $"--server {server ?? ServerUrl} --data {DataFolder}", photo);
            new Thread(ReadOutput) { IsBackground = true }.Start();
            Screen = ReadScreen();
        }

        static Process Start(string dll, string arguments, string photo = null)
        {
            var info = new ProcessStartInfo("dotnet", $"\"{Path.Combine(AppContext.BaseDirectory, dll)}\" {arguments}")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false,
            };
            if (photo != null)
                info.Environment["DALLELIN_PHOTO"] = photo;
            return Process.Start(info);
        }

        static string StartServer()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var process = Start("Server.dll", "--port " + port);
            // Read all the time, so the server never waits on a full pipe.
            process.OutputDataReceived += (s, e) => { lock (serverLog) serverLog.AppendLine(e.Data); };
            process.BeginOutputReadLine();
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { process.Kill(); } catch (InvalidOperationException) { } };
            var url = "http://127.0.0.1:" + port;
            using (var client = new System.Net.Http.HttpClient())
            {
                for (int i = 0; i < 100; i++)
                {
                    try
                    {
                        client.GetAsync(url + "/").Wait();
                        return url;
                    }
                    catch (AggregateException)
                    {
                        Thread.Sleep(200);
                    }
                }
            }
            throw new InvalidOperationException("the replacement server did not start");
        }

        void ReadOutput()
        {
            var buffer = new char[4096];
            int n;
            while ((n = host.StandardOutput.Read(buffer, 0, buffer.Length)) > 0)
                lock (gate)
                {
                    output.Append(buffer, 0, n);
                    Monitor.PulseAll(gate);
                }
        }

        // The host prints the screen, then its prompt "> " at the start of a line.
        string ReadScreen()
        {
            lock (gate)
            {
                var end = DateTime.UtcNow.AddSeconds(90);
                while (true)
                {
                    var text = output.ToString();
                    int prompt = text.IndexOf("\n> ", StringComparison.Ordinal);
                    if (prompt >= 0)
                    {
                        output.Remove(0, prompt + 3);
                        return text.Substring(0, prompt);
                    }
                    if (DateTime.UtcNow > end || host.HasExited)
                        throw new TimeoutException("no screen from the app; it printed: " + text);
                    Monitor.Wait(gate, 500);
                }
            }
        }

        /// <summary>Types one command, as a user would, and returns the screen that follows.</summary>
        public string Do(string command)
        {
            host.StandardInput.WriteLine(command);
            host.StandardInput.Flush();
            return Screen = ReadScreen();
        }

        /// <summary>The number of the first element on the screen whose line contains the text.</summary>
        public int Find(string text)
        {
            foreach (var line in Screen.Split('\n'))
            {
                var trimmed = line.TrimStart();
                int dot = trimmed.IndexOf(". ", StringComparison.Ordinal);
                if (dot > 0 && int.TryParse(trimmed.Substring(0, dot), out int number) && trimmed.Contains(text))
                    return number;
            }
            throw new InvalidOperationException($"no element with \"{text}\" on the screen:\n{Screen}");
        }

        public string Tap(string text) => Do("tap " + Find(text));

        /// <summary>Taps the element whose line ends with exactly this text (where several lines contain it).</summary>
        public string TapExactly(string text)
        {
            var line = Screen.Split('\n').Select(l => l.Trim()).First(l => l.EndsWith(". " + text));
            return Do("tap " + line.Substring(0, line.IndexOf('.')));
        }

        public string Type(string field, string value) => Do($"type {Find(field)} {value}");

        public string Pick(string field, string item) => Do($"pick {Find(field)} {item}");

        /// <summary>Lets the app work until the screen shows the text (the host answers "! not shown: ..." if it does not).</summary>
        public string Wait(string text) => Do("wait " + text);

        // The server called directly, as another phone would.

        public const string Password = "secret12";
        static readonly HttpClient http = new HttpClient();

        /// <summary>Registers a user with the password above, the login contract answered unless told not; optionally with a
        /// phone number validated by its SMS code.</summary>
        public static string NewUser(bool answerContract = true, bool withPhone = false)
        {
            string login = "u" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var body = new JObject
            {
                ["userbase_login"] = login, ["userbase_email"] = login + "@example.com", ["userbase_password"] = Md5(Password),
                ["userbase_surname"] = "Teszt", ["userbase_lastname"] = "Elek", ["userbase_gender"] = "ffi"
            };
            Send(HttpMethod.Post, "/user/", null, body.ToString());
            if (answerContract)
                Send(HttpMethod.Post, "/contract/", login, "{\"1\":\"1\"}");
            if (withPhone)
            {
                Send(HttpMethod.Post, "/phonevalidation/", login, "{\"data\":{\"country_code\":\"36\",\"phone_number\":\"30" + RandomNumberGenerator.GetInt32(1000000, 10000000) + "\"}}");
                Send(HttpMethod.Put, "/phonevalidation/", login, "{\"token\":\"" + SmsCode(login) + "\"}");
            }
            return login;
        }

        /// <summary>The last SMS code the server sent to the user (it prints them to its console a moment after answering).</summary>
        public static string SmsCode(string login)
        {
            var pattern = new Regex(@"\(" + login + @"\): your validation code is (\d+)");
            for (int i = 0; ; i++)
            {
                var match = pattern.Matches(ServerLog).LastOrDefault();
                if (match != null || i == 50)
                    return match?.Groups[1].Value;
                Thread.Sleep(100);
            }
        }

        /// <summary>A call that must succeed; its answer.</summary>
        public static string Send(HttpMethod method, string path, string login, string json, string password = Password)
        {
            var response = Call(method, path, login, json, password);
            var text = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.IsSuccessStatusCode, path + ": " + text);
            return text;
        }

        /// <summary>A call with the user's login (the password MD5-hashed, as the app sends it), or none.</summary>
        public static HttpResponseMessage Call(HttpMethod method, string path, string login, string json, string password = Password)
        {
            var request = new HttpRequestMessage(method, ServerUrl + path);
            if (login != null)
                request.Headers.Authorization = new AuthenticationHeaderValue("Basic",
                    Convert.ToBase64String(Encoding.UTF8.GetBytes(login + ":" + Md5(password))));
            if (json != null)
                request.Content = new StringContent(json, Encoding.UTF8, "application/json");
            return http.Send(request);
        }

        public static string Md5(string text) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(text)));

        public void Dispose()
        {
            try
            {
                host.StandardInput.WriteLine("quit");
                host.StandardInput.Flush();
                if (!host.WaitForExit(10000))
                    host.Kill();
            }
            catch (IOException)
            {
            }
        }
    }
}
