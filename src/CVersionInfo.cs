/*
 * Version dialog built on CVersionDlg; it sets the icon and size and passes the given CShareData
 * to InitSet.
 */
using DllShare;
using System.Drawing;
using System.Windows.Forms;

namespace ProjectorControl
{
    public class Cバージョン情報 : CVersionDlg 
    {
        private System.ComponentModel.IContainer components = null;

        public Cバージョン情報(CShareData _ShareData)
        {
            InitializeComponent();

            InitSet(_ShareData);
        }

        /// <summary>
        /// Returns a new CShareData built from fixed literals on every call.
        /// </summary>
        internal static CShareData GetShareData()
        {
            return new CShareData("ProjectorControl", @"2.1.0", @"2020/12/18", 2014,
                "PJ8598200", "SR350420", 0x001e, 2100, 2000
                );

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cバージョン情報));
            ((System.ComponentModel.ISupportInitialize)(this.PB_Icon)).BeginInit();
            this.SuspendLayout();
            // 
            // PB_Icon
            // 
            this.PB_Icon.Image = global::ProjectorControl.Properties.Resources.ProjectorControl1;
            // 
            // Cバージョン情報
            // 
            this.ClientSize = new System.Drawing.Size(358, 127);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Cバージョン情報";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.PB_Icon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
