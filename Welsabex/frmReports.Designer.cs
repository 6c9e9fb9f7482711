namespace Welsabex
{
    partial class frmReports
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReports));
            this.ilIcons = new System.Windows.Forms.ImageList(this.components);
            this.btnExit = new VFramework.Components.VButton();
            this.btnBirthdays = new VFramework.Components.VButton();
            this.btnClients = new VFramework.Components.VButton();
            this.btnBalance = new VFramework.Components.VButton();
            this.btnReports = new VFramework.Components.VButton();
            this.btnDayReport = new VFramework.Components.VButton();
            this.SuspendLayout();
            // 
            // ilIcons
            // 
            this.ilIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilIcons.ImageStream")));
            this.ilIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.ilIcons.Images.SetKeyName(0, "Clients");
            this.ilIcons.Images.SetKeyName(1, "Balance");
            this.ilIcons.Images.SetKeyName(2, "DayReport");
            this.ilIcons.Images.SetKeyName(3, "Reports");
            this.ilIcons.Images.SetKeyName(4, "Birthdays");
            this.ilIcons.Images.SetKeyName(5, "Exit");
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.ImageList = this.ilIcons;
            this.btnExit.Name = "btnExit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnBirthdays
            // 
            resources.ApplyResources(this.btnBirthdays, "btnBirthdays");
            this.btnBirthdays.ImageList = this.ilIcons;
            this.btnBirthdays.Name = "btnBirthdays";
            this.btnBirthdays.Click += new System.EventHandler(this.btnBirthdays_Click);
            // 
            // btnClients
            // 
            resources.ApplyResources(this.btnClients, "btnClients");
            this.btnClients.ImageList = this.ilIcons;
            this.btnClients.Name = "btnClients";
            this.btnClients.Click += new System.EventHandler(this.btnClients_Click);
            // 
            // btnBalance
            // 
            resources.ApplyResources(this.btnBalance, "btnBalance");
            this.btnBalance.ImageList = this.ilIcons;
            this.btnBalance.Name = "btnBalance";
            this.btnBalance.Click += new System.EventHandler(this.btnBalance_Click);
            // 
            // btnReports
            // 
            resources.ApplyResources(this.btnReports, "btnReports");
            this.btnReports.ImageList = this.ilIcons;
            this.btnReports.Name = "btnReports";
            this.btnReports.Tag = "";
            this.btnReports.Click += new System.EventHandler(this.btnReports_Click);
            // 
            // btnDayReport
            // 
            resources.ApplyResources(this.btnDayReport, "btnDayReport");
            this.btnDayReport.ImageList = this.ilIcons;
            this.btnDayReport.Name = "btnDayReport";
            this.btnDayReport.Click += new System.EventHandler(this.btnDayReport_Click);
            // 
            // frmReports
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.CancelButton = this.btnExit;
            this.Controls.Add(this.btnDayReport);
            this.Controls.Add(this.btnReports);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnBirthdays);
            this.Controls.Add(this.btnClients);
            this.Controls.Add(this.btnBalance);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReports";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }

        #endregion

        private VFramework.Components.VButton btnExit;
        private VFramework.Components.VButton btnBirthdays;
        private VFramework.Components.VButton btnClients;
        private VFramework.Components.VButton btnBalance;
        private System.Windows.Forms.ImageList ilIcons;
        private VFramework.Components.VButton btnReports;
        private VFramework.Components.VButton btnDayReport;
    }
}
