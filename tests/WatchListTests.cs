/*
 * Checks watch list loading and lookup against a throwaway temp folder. Each test gets a random
 * root holding an ACLog folder, where the list file is written, and the root is deleted
 * afterwards. LoadShowsError runs a load while a timer closes any open form, and reports whether
 * one appeared.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ZalleDor
{
    // One class: the list is static, so these tests must not run side by side.
    public class WatchListTests : IDisposable
    {
        /// <summary>
        /// A random name keeps each test instance's files apart, since xUnit builds a new instance
        /// for every test.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string companionFolder;

        public WatchListTests()
        {
            companionFolder = Path.Combine(root, "ACLog");
            Directory.CreateDirectory(companionFolder);
            // Moves the shared static settings path from its Documents default into root, and
            // leaves it changed after the test.
            MainWorker.userPathSettings = Path.Combine(root, "FL-QSO-Party-OutOfState");
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        private void WriteWatchList(params string[] lines)
        {
            File.WriteAllLines(Path.Combine(companionFolder, "WatchList.txt"), lines);
        }

        // Closes any error box so that no test hangs on one.
        private static bool LoadShowsError()
        {
            var errorShown = false;

            // A Windows Forms timer ticks on the UI thread, so it fires only while a message loop
            // runs, such as a modal message box.
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    // With no form open there is no error box yet, so the tick waits for the next
                    // one in 200 ms.
                    if (Application.OpenForms.Count == 0)
                        return;

                    errorShown = true;
                    Application.OpenForms[0].Close();
                };
                timer.Start();
                WatchList.OpenWatchListFile();
            }

            return errorShown;
        }

        [Fact]
        public void LoadsTheListAndLooksUpCalls()
        {
            // The quoted field keeps its comma, and the blank line is expected not to break the
            // load.
            WriteWatchList("K1ABC,\"Club, north\"", "", "W2XYZ,Rare county");

            Assert.False(LoadShowsError());

            Assert.Equal("Club, north", WatchList.SearchWatchList("K1ABC"));
            Assert.True(WatchList.SearchWatchListBool("W2XYZ"));
            // The test expects an empty string for a call that is not listed.
            Assert.Equal("", WatchList.SearchWatchList("N0NE"));
            Assert.False(WatchList.SearchWatchListBool("N0NE"));
        }

        [Fact]
        public void ReloadReplacesKeepsWithoutFolderAndEmptiesWithoutFile()
        {
            WriteWatchList("K1ABC,Old");
            Assert.False(LoadShowsError());
            WriteWatchList("W2XYZ,New");
            Assert.False(LoadShowsError());
            Assert.False(WatchList.SearchWatchListBool("K1ABC"));
            Assert.Equal("New", WatchList.SearchWatchList("W2XYZ"));

            // With the folder gone, the test expects the earlier list to stay loaded.
            Directory.Delete(companionFolder, true);
            Assert.False(LoadShowsError());
            Assert.Equal("New", WatchList.SearchWatchList("W2XYZ"));

            Directory.CreateDirectory(companionFolder);
            Assert.False(LoadShowsError());
            // With the folder present but no file, the records are expected to be cleared.
            Assert.Empty(WatchListRecords.WatchlistRecords);
        }

        [Fact]
        public void LineWithOneFieldShowsTheErrorAndStopsTheImport()
        {
            // W2XYZ has no second field, so the test expects an error, with K1ABC kept and N3AAA
            // never read.
            WriteWatchList("K1ABC,Club", "W2XYZ", "N3AAA,Later");

            Assert.True(LoadShowsError());
            Assert.Equal("Club", WatchList.SearchWatchList("K1ABC"));
            Assert.False(WatchList.SearchWatchListBool("N3AAA"));
        }
    }
}
