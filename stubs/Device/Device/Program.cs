// The device program (stand-in for a phone): starts the app, prints its screen and reads commands
// (tap N, type N text, pick N text, toggle N, back, answer TEXT, wait, quit) from standard input
// or from a file given with --script FILE.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace StandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            Console.OutputEncoding = Encoding.UTF8;
            Screen.TopPopup = () => System.Linq.Enumerable.LastOrDefault(Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack);
            // The app's home folder (Documents, where its local database lives) is the phone's.
            Phone.Dir("Documents");
            System.Environment.SetEnvironmentVariable("HOME", Phone.Folder);
            Screen.Start();
            Console.Write(Screen.Show());
            var script = Array.IndexOf(args, "--script");
            foreach (var line in script >= 0 ? File.ReadLines(args[script + 1]) : ReadInput())
            {
                if (string.IsNullOrWhiteSpace(line) || line.TrimStart().StartsWith("#")) continue;
                Console.WriteLine("> " + line);
                if (line.Trim() == "quit") break;
                Console.Write(Screen.Do(line));
            }
        }

        static IEnumerable<string> ReadInput()
        {
            string line;
            while ((line = Console.ReadLine()) != null) yield return line;
        }
    }
}
