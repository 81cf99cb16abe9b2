// Stand-in for Android starting the app from the launcher: the console is the phone's screen and touch.
// Usage: AndroidHost [--server URL] [--data FOLDER] [--location LAT,LON]; then one command a line on standard input:
// tap N, type N TEXT, pick N ITEM, back, menu, pause, resume, wait TEXT, a deep link URL, push key=value ... (a
// notification's payload opened), fcm key=value ... (a push message arriving), fcmtoken TOKEN
// (Firebase handing the phone its push token), location LAT,LON, quit.
using System;

namespace Dallelin.AndroidHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string server = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--server")
                    server = args[i + 1];
                else if (args[i] == "--data")
                    Environment.SetEnvironmentVariable("DALLELIN_DATA", args[i + 1]);
                else if (args[i] == "--location")
                    Environment.SetEnvironmentVariable("DALLELIN_LOCATION", args[i + 1]);
            }
            var host = new Host(server);
            host.Start();
            Console.WriteLine(host.Render());
            Console.Write("> ");
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                // After System.exit the app is gone: the phone shows its home screen until quit.
                var error = Java.Lang.JavaSystem.ExitStatus != null ? "the app is not running" : host.Command(line);
                if (error != null)
                    Console.WriteLine("! " + error);
                // Back on the app's root page closed it: the phone shows its home screen and the host ends (the server with it).
                if (host.Closed)
                {
                    Console.WriteLine("== home screen: the app has closed ==");
                    return 0;
                }
                Console.WriteLine(Java.Lang.JavaSystem.ExitStatus != null ? "== home screen: the app has exited ==" : host.Render());
                Console.Write("> ");
            }
            if (Java.Lang.JavaSystem.ExitStatus == null)
                host.Quit();
            return 0;
        }
    }
}
