namespace Welsabex
{
    partial class frmClientsInClub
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
            this.lvClients = new System.Windows.Forms.ListView();
            this.chCardId = new System.Windows.Forms.ColumnHeader();
            this.chFullName = new System.Windows.Forms.ColumnHeader();
            this.chUsed = new System.Windows.Forms.ColumnHeader();
            this.chPayment = new System.Windows.Forms.ColumnHeader();
            this.chArrived = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvClients
            // 
            this.lvClients.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCardId,
            this.chFullName,
            this.chUsed,
            this.chPayment,
            this.chArrived});
            this.lvClients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvClients.FullRowSelect = true;
            this.lvClients.Name = "lvClients";
            this.lvClients.TabIndex = 0;
            this.lvClients.View = System.Windows.Forms.View.Details;
            // 
            // chCardId
            // 
            this.chCardId.Text = "Card";
            this.chCardId.Width = 80;
            // 
            // chFullName
            // 
            this.chFullName.Text = "Name";
            this.chFullName.Width = 180;
            // 
            // chUsed
            // 
            this.chUsed.Text = "Used";
            this.chUsed.Width = 140;
            // 
            // chPayment
            // 
            this.chPayment.Text = "Paid by";
            this.chPayment.Width = 100;
            // 
            // chArrived
            // 
            this.chArrived.Text = "Arrived";
            this.chArrived.Width = 80;
            // 
            // frmClientsInClub
            // 
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(600, 360);
            this.Controls.Add(this.lvClients);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "frmClientsInClub";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Clients in the Club";
            this.ResumeLayout(false);
        }

        #endregion

        internal System.Windows.Forms.ListView lvClients;
        private System.Windows.Forms.ColumnHeader chCardId;
        private System.Windows.Forms.ColumnHeader chFullName;
        private System.Windows.Forms.ColumnHeader chUsed;
        private System.Windows.Forms.ColumnHeader chPayment;
        private System.Windows.Forms.ColumnHeader chArrived;
    }
}
