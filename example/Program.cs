/*
 * Loads the watch list once, then prints each command-line callsign with its watch-list lookup and
 * LoTW-user check.
 */
using System;

namespace ZalleDor
{
    public static class Program
    {
        public static void Main(string[] Callsigns)
        {
            WatchList.OpenWatchListFile();
            foreach (string Callsign in Callsigns)
            {
                Console.WriteLine(Callsign + ": " + WatchList.SearchWatchList(Callsign) + ", LoTW user: " + LoTWUsers.CheckIfInList(Callsign));
            }
        }
    }
}
