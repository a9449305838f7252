/*
 * Stand-in for the maker's shared library DllShare, which is not in this repository: the
 * application's registry key path and the user's application data folder derived from it.
 */
using System;
using System.IO;

namespace DllShare
{
    public static class CApp
    {
        private static string KeyPath = string.Empty;

        /// <summary>
        /// Takes the program's registry key path, e.g. @"Software\Maker\Product\".
        /// </summary>
        public static void Setup(string _KeyPath)
        {
            KeyPath = _KeyPath;
        }

        /// <summary>
        /// The application data folder joined with the key path after "Software\", with no
        /// trailing separator.
        /// </summary>
        public static string GetUserAppDataPath()
        {
            string Folder = KeyPath.StartsWith(@"Software\") ? KeyPath.Substring(9) : KeyPath;
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                Folder.TrimEnd('\\').Replace('\\', Path.DirectorySeparatorChar));
        }
    }
}
