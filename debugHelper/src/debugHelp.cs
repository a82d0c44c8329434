/*
 * Sends debug text to the console, to a log file, or to both, depending on static flags the caller
 * sets first. File output appends a time-stamped line to log.txt inside writePath, and is skipped
 * when writePath is empty.
 */
using System;
using System.IO;

namespace debugHelper
{
    public static class debugHelp
    {
        public static bool writeToConsole = false;
        public static bool writeToFile = false;
        public static string writePath = "";


        public static void debug(string txt)
        {
            if (writeToConsole)
                Console.WriteLine(txt);
            if (writeToFile)
            {
                writeLogFile(txt);
            }
        }

        private static void writeLogFile(string txt)
        {
            if (writePath.Length > 0)
            {
                string logFile;
                logFile = Path.Combine(writePath, "log.txt");
                // AppendText creates the file if needed; the file is opened and disposed on every
                // message, so each line is written out before the call returns.
                using (StreamWriter w = File.AppendText(logFile))
                {
                    Log(txt, w);
                }
            }
        }

        private static void Log(string p, StreamWriter w)
        {
            // The time has only hours and minutes on a 24-hour clock, so all messages within the
            // same minute share one stamp.
            w.WriteLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToString("HH:mm") + ": " + p);
        }

        private static void debug(Exception ex)
        {
        }
    }
}
