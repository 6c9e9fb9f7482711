namespace Welsabex
{
    partial class frmCharts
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
            this.lblSum = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblSum
            // 
            this.lblSum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new System.Drawing.Size(720, 28);
            this.lblSum.TabIndex = 0;
            this.lblSum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmCharts
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(720, 400);
            this.Controls.Add(this.lblSum);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "frmCharts";
            this.ResizeRedraw = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        #endregion

        internal System.Windows.Forms.Label lblSum;
    }
}
