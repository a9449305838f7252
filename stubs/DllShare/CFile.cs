/*
 * Stand-in for the maker's shared library DllShare, which is not in this repository: the file
 * helpers that let a data file be read again from its backup.
 */
using System.IO;
using System.Windows.Forms;

namespace DllShare
{
    public static class CFile
    {
        /// <summary>
        /// With FromBackup false, whether File exists. With FromBackup true, copies Backup over
        /// File and returns true, or returns false when there is no Backup.
        /// </summary>
        public static bool LoadFileSet(ref bool FromBackup, string File, string Backup)
        {
            if (!FromBackup)
            {
                return System.IO.File.Exists(File);
            }
            if (!System.IO.File.Exists(Backup))
            {
                return false;
            }
            System.IO.File.Copy(Backup, File, true);
            return true;
        }

        /// <summary>
        /// Tells the user that Name could not be read and flips FromBackup, so the file is read
        /// once more from its backup, and a backup that fails too ends the reading.
        /// </summary>
        public static void LoadErrorAction(ref bool FromBackup, string Name)
        {
            if (FromBackup)
            {
                MessageBox.Show(Name + "のバックアップを読み込めませんでした。");
            }
            else
            {
                MessageBox.Show(Name + "を読み込めませんでした。バックアップから読み込みます。");
            }
            FromBackup = !FromBackup;
        }

        /// <summary>
        /// Before a save, keeps the current File as Backup.
        /// </summary>
        public static void FileBackup(string File, string Backup)
        {
            if (System.IO.File.Exists(File))
            {
                System.IO.File.Copy(File, Backup, true);
            }
        }
    }
}
