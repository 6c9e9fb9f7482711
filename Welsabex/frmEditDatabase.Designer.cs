namespace Welsabex
{
    partial class frmEditDatabase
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditDatabase));
            this.vDataSetEditor1 = new VFramework.Components.VDataSetEditor();
            this.lblImportant = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // vDataSetEditor1
            // 
            resources.ApplyResources(this.vDataSetEditor1, "vDataSetEditor1");
            this.vDataSetEditor1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.vDataSetEditor1.DataRowEditorBackColor = System.Drawing.Color.Silver;
            this.vDataSetEditor1.DataRowEditorInformationBackColor = System.Drawing.Color.LightGray;
            this.vDataSetEditor1.DataSet = null;
            this.vDataSetEditor1.Dictionary = null;
            this.vDataSetEditor1.FileName = "welsabex.mdb";
            this.vDataSetEditor1.ForbiddenTables = ((System.Collections.Generic.List<string>)(resources.GetObject("vDataSetEditor1.ForbiddenTables")));
            this.vDataSetEditor1.Name = "vDataSetEditor1";
            this.vDataSetEditor1.Password = "<FN121204053>";
            // 
            // lblImportant
            // 
            resources.ApplyResources(this.lblImportant, "lblImportant");
            this.lblImportant.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblImportant.Name = "lblImportant";
            // 
            // frmEditDatabase
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.lblImportant);
            this.Controls.Add(this.vDataSetEditor1);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "frmEditDatabase";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDatabase_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion

        public VFramework.Components.VDataSetEditor vDataSetEditor1;
        private System.Windows.Forms.Label lblImportant;
    }
}
