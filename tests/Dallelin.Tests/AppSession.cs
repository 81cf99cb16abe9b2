using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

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
        /// server address nobody answers on is a phone without network.</summary>
        public AppSession(string dataFolder = null, string server = null)
        {
            DataFolder = dataFolder ?? Directory.CreateTempSubdirectory("dallelin-test-").FullName;
            host = Start("AndroidHost.dll", $"--server {server ?? ServerUrl} --data {DataFolder}");
            new Thread(ReadOutput) { IsBackground = true }.Start();
            Screen = ReadScreen();
        }

        static Process Start(string dll, string arguments)
        {
            var info = new ProcessStartInfo("dotnet", $"\"{Path.Combine(AppContext.BaseDirectory, dll)}\" {arguments}")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false,
            };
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
