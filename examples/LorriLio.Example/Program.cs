using System;
using System.IO;

namespace LorriLio.Example
{
    /// <summary>
    /// Runs a solution (the sample one when no folder is given) and prints its screen. Each line of
    /// standard input is the id of a control to tap; the screen is printed again after it. It runs
    /// until the activity finishes, or until standard input ends, when the user presses Back.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var folder = args.Length > 0 ? Path.GetFullPath(args[0]) : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SampleSolution");
            var host = Host.Start(folder);
            host.PrintScreen(Console.Out);
            string line;
            while (!host.Activity.IsFinishing && (line = Console.In.ReadLine()) != null)
            {
                if (host.Tap(line.Trim()))
                    host.PrintScreen(Console.Out);
            }
            host.Stop();
            // Android ends the app's process; here the fiscal provider's device thread (a
            // foreground thread that lives as long as the process) would keep it running.
            Environment.Exit(0);
            return 0;
        }
    }
}
