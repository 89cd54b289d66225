/*
 * Reports whether a callsign is listed in lotw-user-activity.csv in the settings folder. The first
 * call loads each line's first comma-delimited field into a static list, and later calls reuse
 * that list.
 */
using System.Collections.Generic;
using System.Windows.Forms;


namespace ZalleDor
{
    public static class LoTWUsers
    {
        static List<string> Users;

        public static bool CheckIfInList(string call)
        {
            // The list is built only once: if the file is missing, it stays empty for the rest of
            // the run.
            if (Users == null)
            {
                Users = new List<string>();
                string FileName = MainWorker.userPathSettings + "\\lotw-user-activity.csv";
                if (ApplicationPath.FileExists(FileName))
                {
                    foreach (string TextLine in FileFunctions.ReadAsciiFile(FileName, true))
                    {
                        Users.Add(StringFunctions.ParseCommaDelimitedData(TextLine)[0]);
                    }
                }
            }

            return Users.Contains(call);
        }

    }
}
