/*
 * Stand-in for the maker's shared library DllShare, which is not in this repository: the product
 * data, the shareware check at start and the address of the support site. The stand-in has no
 * registration, so every copy is unregistered and runs only for its trial days.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace DllShare
{
    public class CShareData
    {
        /// <summary>
        /// The maker's support site can't be had; stubs/www served on this machine replaces it.
        /// </summary>
        public static readonly string SupportWebAddress = "http://localhost:8000/";

        public readonly string Name;
        public readonly string Version;
        public readonly string Date;
        public readonly int CopyrightYear;
        private readonly int TrialDays;

        /// <summary>
        /// The product codes and the last two numbers are the maker's; nothing here uses them.
        /// </summary>
        public CShareData(string _Name, string _Version, string _Date, int _CopyrightYear,
            string _ProductCode, string _SerialCode, int _TrialDays, int _Value1, int _Value2)
        {
            Name = _Name;
            Version = _Version;
            Date = _Date;
            CopyrightYear = _CopyrightYear;
            TrialDays = _TrialDays;
        }

        /// <summary>
        /// Records the first start; once the trial days from it have passed, tells the user and
        /// ends the program. A record that can't be read counts as ended.
        /// </summary>
        public void OpenCheck()
        {
            string FileName = Path.Combine(CApp.GetUserAppDataPath(), "FirstStart.txt");
            DateTime FirstStart;
            if (File.Exists(FileName))
            {
                if (!DateTime.TryParse(File.ReadAllText(FileName), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out FirstStart))
                {
                    FirstStart = DateTime.MinValue;
                }
            }
            else
            {
                FirstStart = DateTime.Now;
                Directory.CreateDirectory(CApp.GetUserAppDataPath());
                File.WriteAllText(FileName, FirstStart.ToString("o", CultureInfo.InvariantCulture));
            }
            if (DateTime.Now >= FirstStart.AddDays(TrialDays))
            {
                MessageBox.Show(Name + " の試用期間は終了しました。", Name);
                Environment.Exit(0);
            }
        }
    }
}
