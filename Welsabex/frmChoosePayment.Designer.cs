namespace Welsabex
{
    partial class frmChoosePayment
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
            this.btnCancel = new VFramework.Components.VButton();
            this.btnOK = new VFramework.Components.VButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbService = new System.Windows.Forms.RadioButton();
            this.rbSubscription = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPaymentType = new System.Windows.Forms.Label();
            this.cbItems = new System.Windows.Forms.ComboBox();
            this.lblVisitsCaption = new System.Windows.Forms.Label();
            this.lblPriceCaption = new System.Windows.Forms.Label();
            this.lblVisits = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(149, 144);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 25);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(78, 144);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(64, 25);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rbService);
            this.panel1.Controls.Add(this.rbSubscription);
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Location = new System.Drawing.Point(5, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(280, 127);
            this.panel1.TabIndex = 8;
            // 
            // rbService
            // 
            this.rbService.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbService.Location = new System.Drawing.Point(143, 5);
            this.rbService.Name = "rbService";
            this.rbService.Size = new System.Drawing.Size(129, 26);
            this.rbService.TabIndex = 6;
            this.rbService.Text = "Service";
            this.rbService.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbService.UseVisualStyleBackColor = true;
            this.rbService.CheckedChanged += new System.EventHandler(this.rbService_CheckedChanged);
            // 
            // rbSubscription
            // 
            this.rbSubscription.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbSubscription.Location = new System.Drawing.Point(7, 5);
            this.rbSubscription.Name = "rbSubscription";
            this.rbSubscription.Size = new System.Drawing.Size(129, 26);
            this.rbSubscription.TabIndex = 5;
            this.rbSubscription.Text = "Subscription";
            this.rbSubscription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbSubscription.UseVisualStyleBackColor = true;
            this.rbSubscription.CheckedChanged += new System.EventHandler(this.rbSubscription_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblPaymentType, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbItems, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblVisitsCaption, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPriceCaption, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblVisits, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPrice, 1, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 39);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(279, 86);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPaymentType.AutoSize = true;
            this.lblPaymentType.Location = new System.Drawing.Point(3, 6);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Size = new System.Drawing.Size(85, 16);
            this.lblPaymentType.TabIndex = 0;
            this.lblPaymentType.TabStop = true;
            this.lblPaymentType.Text = "Subscription:";
            // 
            // cbItems
            // 
            this.cbItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbItems.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbItems.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbItems.FormattingEnabled = true;
            this.cbItems.Location = new System.Drawing.Point(94, 3);
            this.cbItems.MaxDropDownItems = 16;
            this.cbItems.Name = "cbItems";
            this.cbItems.Size = new System.Drawing.Size(182, 24);
            this.cbItems.TabIndex = 1;
            this.cbItems.SelectedIndexChanged += new System.EventHandler(this.cbItems_SelectedIndexChanged);
            // 
            // lblVisitsCaption
            // 
            this.lblVisitsCaption.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblVisitsCaption.AutoSize = true;
            this.lblVisitsCaption.Location = new System.Drawing.Point(45, 34);
            this.lblVisitsCaption.Name = "lblVisitsCaption";
            this.lblVisitsCaption.Size = new System.Drawing.Size(43, 16);
            this.lblVisitsCaption.TabIndex = 2;
            this.lblVisitsCaption.Text = "Visits:";
            // 
            // lblPriceCaption
            // 
            this.lblPriceCaption.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPriceCaption.AutoSize = true;
            this.lblPriceCaption.Location = new System.Drawing.Point(46, 63);
            this.lblPriceCaption.Name = "lblPriceCaption";
            this.lblPriceCaption.Size = new System.Drawing.Size(42, 16);
            this.lblPriceCaption.TabIndex = 3;
            this.lblPriceCaption.Text = "Price:";
            // 
            // lblVisits
            // 
            this.lblVisits.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVisits.AutoSize = true;
            this.lblVisits.Location = new System.Drawing.Point(94, 34);
            this.lblVisits.Name = "lblVisits";
            this.lblVisits.Size = new System.Drawing.Size(15, 16);
            this.lblVisits.TabIndex = 4;
            this.lblVisits.Text = "0";
            // 
            // lblPrice
            // 
            this.lblPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(94, 63);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(15, 16);
            this.lblPrice.TabIndex = 5;
            this.lblPrice.Text = "0";
            // 
            // frmChoosePayment
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(290, 173);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChoosePayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Choose Payment";
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private VFramework.Components.VButton btnCancel;
        private VFramework.Components.VButton btnOK;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblPaymentType;
        internal System.Windows.Forms.ComboBox cbItems;
        private System.Windows.Forms.Label lblVisitsCaption;
        private System.Windows.Forms.Label lblPriceCaption;
        private System.Windows.Forms.Label lblVisits;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.RadioButton rbService;
        private System.Windows.Forms.RadioButton rbSubscription;
    }
}
