/*
 * Holds the shared settings folder path and thin helpers for file checks, reading text lines and
 * splitting comma-separated fields.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ZalleDor
{
    public static class MainWorker
    {
        /// <summary>
        /// A mutable static, so callers such as the tests can redirect it; the backslash builds a
        /// Windows-style path.
        /// </summary>
        public static string userPathSettings = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\FL-QSO-Party";
    }

    public static class ApplicationPath
    {
        public static bool DirectoryExists(string PathName)
        {
            return Directory.Exists(PathName);
        }

        public static bool FileExists(string FileName)
        {
            return File.Exists(FileName);
        }
    }

    public static class FileFunctions
    {
        public static List<string> ReadAsciiFile(string FileName, bool SkipBlankLines)
        {
            List<string> Lines = new List<string>(File.ReadAllLines(FileName));
            // Removes empty and whitespace-only lines only when SkipBlankLines is true, so "a",
            // "", "b" becomes "a", "b".
            Lines.RemoveAll(x => SkipBlankLines && x.Trim() == "");
            return Lines;
        }
    }

    public static class StringFunctions
    {
        public static List<string> ParseCommaDelimitedData(string TextLine)
        {
            // Splits on every comma without trimming, so "K1ABC,Club station" gives two fields.
            return new List<string>(TextLine.Split(','));
        }
    }
}
