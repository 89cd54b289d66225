/*
 * Keeps a watch list of callsign and description pairs in a shared static list and looks callsigns
 * up in it. OpenWatchListFile must run first. It clears the list and refills it from
 * WatchList.txt. Both searches then match the exact callsign string against the first entry that
 * has it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    public class WatchListRecords
	{
		public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
	}

	public class VariablesWatchListRecords
	{
		public string Call;
		public string Description;
	}

	public class DXSpotsListACLog
	{
		public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
	}

    public static class WatchList
    {
 

        public static void OpenWatchListFile()
        {
            string FileName = MainWorker.userPathSettings;
            // The folder is found by swapping the path segment, so "...\FL-QSO-Party" becomes
            // "...\ACLog". A path without that text is used as it is.
            FileName = FileName.Replace("FL-QSO-Party", "ACLog");

            // If the folder is missing, the method returns before clearing, so any list already
            // loaded stays as it was.
            if (ApplicationPath.DirectoryExists(FileName) == false)
                return;

            FileName += "\\WatchList.txt";
            try
            {
                // The list is cleared before reading. If an error occurs partway through, the
                // lines read so far stay loaded, and a message box shows the error instead of it
                // being thrown.
                WatchListRecords.WatchlistRecords.Clear();
                if (ApplicationPath.FileExists(FileName))
                {
                    foreach (string TextLine in FileFunctions.ReadAsciiFile(FileName, true))
                    {
                        VariablesWatchListRecords TempOneLine = new VariablesWatchListRecords();
                        List<string> TempData = StringFunctions.ParseCommaDelimitedData(TextLine);

                        // A line with fewer than two fields throws on TempData[1], which ends
                        // loading at that line.
                        TempOneLine.Call = TempData[0];
                        TempOneLine.Description = TempData[1];
                        WatchListRecords.WatchlistRecords.Add(TempOneLine);
                    }
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public static string SearchWatchList(string Callsign)
        {
            VariablesWatchListRecords data = WatchListRecords.WatchlistRecords.Find(x => x.Call == Callsign);

            if (data != null)
            {
                return data.Description;
            }

            // An empty string means no match. A listed call whose description is empty returns the
            // same thing, so callers should use SearchWatchListBool to test for membership.
            return "";

        }

        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                VariablesWatchListRecords data = WatchListRecords.WatchlistRecords.Find(x => x.Call == Callsign);

                if (data != null)
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }

        }


    }
}
