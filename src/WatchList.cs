/*
 * Loads a comma-separated watch list file into a shared static list and answers callsign lookups
 * against it. OpenWatchListFile builds the path from MainWorker.userPathSettings, clears
 * WatchlistRecords, then adds one record per line. SearchWatchList and SearchWatchListBool read
 * that same list by exact callsign match, so they see only what the last load left.
 */
using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public class WatchListRecords
    {
        public static System.Collections.Generic.List<VariablesWatchListRecords> WatchlistRecords =
            new System.Collections.Generic.List<VariablesWatchListRecords>();
    }

    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }

    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            var FileName = MainWorker.userPathSettings;

            // Swaps that folder name segment so the file is looked for under the ACLog settings
            // folder instead.
            FileName = FileName.Replace("FL-QSO-Party-OutOfState", "ACLog");

            // If the folder is missing, the existing records stay untouched, because the clear
            // happens later.
            if (!ApplicationPath.DirectoryExists(FileName))
                return;

            FileName += @"\WatchList.txt";

            try
            {
                //Clear the watchlist records before we import them
                WatchListRecords.WatchlistRecords.Clear();

                if (ApplicationPath.FileExists(FileName))
                {
                    var currentAsciiFileRead = FileFunctions.ReadAsciiFile(FileName, true);
                    
                    foreach (var line in currentAsciiFileRead)
                    {
                        VariablesWatchListRecords wl = new VariablesWatchListRecords();

                        var splitWl = StringFunctions.ParseCommaDelimitedData(line);
                        wl.Call = splitWl[0];
                        wl.Description = splitWl[1];

                        WatchListRecords.WatchlistRecords.Add(wl);
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, @"Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public static string SearchWatchList(string Callsign)
        {
            // Find returns the first record whose Call equals Callsign by case-sensitive ordinal
            // comparison, or null; a miss yields an empty string.
            var wlDescription = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);

            if(wlDescription != null)
                return wlDescription.Description;

            return "";
        }

        /// <summary>
        /// Does the same lookup as SearchWatchList but reports only presence; any exception yields
        /// false.
        /// </summary>
        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                var wlDescription = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);

                if (wlDescription != null)
                    return true;

                return false;
            }
            catch
            {
                return false;
            }
        }
    }
}
