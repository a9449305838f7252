/*
 * Stand-in for the maker's shared library DllShare, which is not in this repository: the
 * program's log file in the user's application data folder.
 */
using System;
using System.IO;

namespace DllShare
{
    public static class CSystemLog
    {
        public static void WriteMessage(string Message)
        {
            File.AppendAllText(Path.Combine(CApp.GetUserAppDataPath(), "SystemLog.txt"),
                DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss ") + Message + Environment.NewLine);
        }
    }
}
