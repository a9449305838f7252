/*
 * Stand-in for the maker's shared library DllShare, which is not in this repository: the version
 * dialog's base form and the help menu's calls to the support site (stubs/www when served).
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace DllShare
{
    public class CVersionDlg : Form
    {
        protected PictureBox PB_Icon;
        private readonly Label L_Name;
        private readonly Label L_Version;
        private readonly Label L_Date;
        private readonly Label L_Copyright;

        public CVersionDlg()
        {
            PB_Icon = new PictureBox { Location = new Point(12, 12), Size = new Size(48, 48), SizeMode = PictureBoxSizeMode.Zoom };
            L_Name = new Label { Location = new Point(76, 12), AutoSize = true };
            L_Version = new Label { Location = new Point(76, 34), AutoSize = true };
            L_Date = new Label { Location = new Point(76, 56), AutoSize = true };
            L_Copyright = new Label { Location = new Point(76, 78), AutoSize = true };
            Button B_OK = new Button { Location = new Point(271, 92), Size = new Size(75, 23), Text = "OK", DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { PB_Icon, L_Name, L_Version, L_Date, L_Copyright, B_OK });
            AcceptButton = B_OK;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Text = "バージョン情報";
        }

        protected void InitSet(CShareData ShareData)
        {
            L_Name.Text = ShareData.Name;
            L_Version.Text = "Version " + ShareData.Version;
            L_Date.Text = ShareData.Date;
            L_Copyright.Text = "Copyright (C) " + ShareData.CopyrightYear;
        }

        public static void ViewManual()
        {
            OpenPage(CShareData.SupportWebAddress + "manual.html");
        }

        public static void ErrorReportReq(CShareData ShareData)
        {
            OpenPage(CShareData.SupportWebAddress + "report.html?product=" + Uri.EscapeDataString(ShareData.Name)
                + "&version=" + Uri.EscapeDataString(ShareData.Version));
        }

        /// <summary>
        /// Opens a page with the desktop's opener. Mono 6.8 on Linux never reaches xdg-open from
        /// Process.Start(address), so there it is called by name.
        /// </summary>
        public static void OpenPage(string Address)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", Address);
            }
            else
            {
                Process.Start(new ProcessStartInfo(Address) { UseShellExecute = true });
            }
        }

        /// <summary>
        /// The latest version that the support site names, or null when it can't be read.
        /// </summary>
        internal static Version ReadLatestVersion()
        {
            try
            {
                using (WebClient Client = new WebClient())
                {
                    return new Version(Client.DownloadString(CShareData.SupportWebAddress + "version.txt").Trim());
                }
            }
            catch
            {
                return null;
            }
        }
    }

    public static class CVersionCheckDlg
    {
        public static void Check(CShareData ShareData)
        {
            Version Latest = CVersionDlg.ReadLatestVersion();
            if (Latest == null)
            {
                MessageBox.Show("バージョンを確認できませんでした。", ShareData.Name);
            }
            else if (Latest > new Version(ShareData.Version))
            {
                MessageBox.Show("新しいバージョン " + Latest + " があります。", ShareData.Name);
            }
            else
            {
                MessageBox.Show("最新のバージョンです。", ShareData.Name);
            }
        }
    }

    public static class CAutoVersionCheck
    {
        /// <summary>
        /// Speaks only when a newer version exists.
        /// </summary>
        public static void Check(CShareData ShareData)
        {
            Version Latest = CVersionDlg.ReadLatestVersion();
            if (Latest != null && Latest > new Version(ShareData.Version))
            {
                MessageBox.Show("新しいバージョン " + Latest + " があります。", ShareData.Name);
            }
        }
    }
}
