/*
 * Takes a settings folder as the first argument and loads the watch list. For each further call it
 * prints the call's watch list entry, or a note that the call is not listed.
 */
using System;

namespace ZalleDor
{
    public static class Program
    {
        // The settings folder, then the calls to look up.
        public static void Main(string[] args)
        {
            MainWorker.userPathSettings = args[0];
            WatchList.OpenWatchListFile();

            // Starting at 1 skips the settings folder in args[0].
            for (var i = 1; i < args.Length; i++)
            {
                if (WatchList.SearchWatchListBool(args[i]))
                    Console.WriteLine(args[i] + ": " + WatchList.SearchWatchList(args[i]));
                else
                    Console.WriteLine(args[i] + " is not on the watch list");
            }
        }
    }
}
