namespace Welsabex
{
    partial class frmMain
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
            this.lblClient = new System.Windows.Forms.Label();
            this.cbClients = new System.Windows.Forms.ComboBox();
            this.dgvSubscriptions = new System.Windows.Forms.DataGridView();
            this.btnEnter = new VFramework.Components.VButton();
            this.btnGuest = new VFramework.Components.VButton();
            this.btnReports = new VFramework.Components.VButton();
            this.btnDatabase = new VFramework.Components.VButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubscriptions)).BeginInit();
            this.SuspendLayout();
            // 
            // lblClient
            // 
            this.lblClient.AutoSize = true;
            this.lblClient.Location = new System.Drawing.Point(12, 15);
            this.lblClient.Name = "lblClient";
            this.lblClient.TabIndex = 0;
            this.lblClient.Text = "Client:";
            // 
            // cbClients
            // 
            this.cbClients.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbClients.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClients.FormattingEnabled = true;
            this.cbClients.Location = new System.Drawing.Point(70, 12);
            this.cbClients.Name = "cbClients";
            this.cbClients.Size = new System.Drawing.Size(578, 24);
            this.cbClients.TabIndex = 1;
            this.cbClients.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.cbClients_Format);
            this.cbClients.SelectedIndexChanged += new System.EventHandler(this.cbClients_SelectedIndexChanged);
            // 
            // dgvSubscriptions
            // 
            this.dgvSubscriptions.AllowUserToAddRows = false;
            this.dgvSubscriptions.AllowUserToDeleteRows = false;
            this.dgvSubscriptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSubscriptions.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvSubscriptions.Location = new System.Drawing.Point(12, 45);
            this.dgvSubscriptions.MultiSelect = false;
            this.dgvSubscriptions.Name = "dgvSubscriptions";
            this.dgvSubscriptions.ReadOnly = true;
            this.dgvSubscriptions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSubscriptions.Size = new System.Drawing.Size(636, 260);
            this.dgvSubscriptions.TabIndex = 2;
            this.dgvSubscriptions.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvSubscriptions_DataBindingComplete);
            // 
            // btnEnter
            // 
            this.btnEnter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEnter.Location = new System.Drawing.Point(12, 315);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(100, 30);
            this.btnEnter.TabIndex = 3;
            this.btnEnter.Text = "Enter";
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // btnGuest
            // 
            this.btnGuest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGuest.Location = new System.Drawing.Point(118, 315);
            this.btnGuest.Name = "btnGuest";
            this.btnGuest.Size = new System.Drawing.Size(100, 30);
            this.btnGuest.TabIndex = 4;
            this.btnGuest.Text = "Guest";
            this.btnGuest.Click += new System.EventHandler(this.btnGuest_Click);
            // 
            // btnReports
            // 
            this.btnReports.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReports.Location = new System.Drawing.Point(442, 315);
            this.btnReports.Name = "btnReports";
            this.btnReports.Size = new System.Drawing.Size(100, 30);
            this.btnReports.TabIndex = 5;
            this.btnReports.Text = "Reports";
            this.btnReports.Click += new System.EventHandler(this.btnReports_Click);
            // 
            // btnDatabase
            // 
            this.btnDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDatabase.Location = new System.Drawing.Point(548, 315);
            this.btnDatabase.Name = "btnDatabase";
            this.btnDatabase.Size = new System.Drawing.Size(100, 30);
            this.btnDatabase.TabIndex = 6;
            this.btnDatabase.Text = "Database";
            this.btnDatabase.Click += new System.EventHandler(this.btnDatabase_Click);
            // 
            // frmMain
            // 
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(660, 355);
            this.Controls.Add(this.lblClient);
            this.Controls.Add(this.cbClients);
            this.Controls.Add(this.dgvSubscriptions);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.btnGuest);
            this.Controls.Add(this.btnReports);
            this.Controls.Add(this.btnDatabase);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Welsabex";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubscriptions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblClient;
        internal System.Windows.Forms.ComboBox cbClients;
        internal System.Windows.Forms.DataGridView dgvSubscriptions;
        internal VFramework.Components.VButton btnEnter;
        internal VFramework.Components.VButton btnGuest;
        private VFramework.Components.VButton btnReports;
        private VFramework.Components.VButton btnDatabase;
    }
}
