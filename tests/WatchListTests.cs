/*
 * Tests the watch-list and LoTW lookups against files in a fresh temporary folder. The static
 * constructor creates an FL-QSO-Party settings folder and an ACLog sibling there, then points
 * MainWorker.userPathSettings at the settings folder, so both tests share that path.
 */
using System.IO;
using Xunit;

namespace ZalleDor
{
    public class WatchListTests
    {
        static string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        static string Settings = Path.Combine(Folder, "FL-QSO-Party");

        static WatchListTests()
        {
            Directory.CreateDirectory(Settings);
            Directory.CreateDirectory(Path.Combine(Folder, "ACLog"));
            MainWorker.userPathSettings = Settings;
        }

        [Fact]
        public void OpensWatchListAndLooksCallsUp()
        {
            // The blank line between the records is expected to be skipped, leaving two records.
            File.WriteAllText(Path.Combine(Folder, "ACLog", "WatchList.txt"), "K1ABC,Club station\n\nW2XYZ,Old friend\n");
            WatchList.OpenWatchListFile();
            Assert.Equal(2, WatchListRecords.WatchlistRecords.Count);
            Assert.Equal("Old friend", WatchList.SearchWatchList("W2XYZ"));
            Assert.True(WatchList.SearchWatchListBool("K1ABC"));
            Assert.Equal("", WatchList.SearchWatchList("N0CALL"));
            Assert.False(WatchList.SearchWatchListBool("N0CALL"));

            // A settings path that doesn't exist should leave the loaded records in place; the
            // path is restored before the assertion.
            MainWorker.userPathSettings = Path.Combine(Folder, "Missing", "FL-QSO-Party");
            WatchList.OpenWatchListFile();
            MainWorker.userPathSettings = Settings;
            Assert.Equal(2, WatchListRecords.WatchlistRecords.Count);
        }

        [Fact]
        public void ChecksLoTWUsers()
        {
            // This file goes in the settings folder itself, while the watch list sits in the ACLog
            // sibling.
            File.WriteAllText(Path.Combine(Settings, "lotw-user-activity.csv"), "K1ABC,2026-12-01,12:00:00\nW2XYZ,2026-11-30,08:15:00\n");
            Assert.True(LoTWUsers.CheckIfInList("W2XYZ"));
            Assert.False(LoTWUsers.CheckIfInList("N0CALL"));
        }
    }
}
