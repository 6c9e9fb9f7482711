/*
 * Lets staff choose how a client in the club pays: with an active subscription taken from a
 * subscription grid, or with a service from a services table priced by time of day. The
 * constructor decides which tab can be used, based on whether active subscriptions and undeleted
 * services exist. It then binds the two combo boxes, whose change handlers refresh the labels and
 * the stored service price. After the dialog closes, the caller reads SelectedObject, ClientName
 * and ServicePrice. GetPriceForService is public and static, so the same tier rules can be applied
 * without showing the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using VFramework;
using VFramework.Database;

namespace Welsabex.Forms
{
    public class frmChoosePayment : VFramework.Components.frmTemplate
    {
        /// <summary>
        /// The caller's services table, bound directly as the service combo's data source, so the
        /// combo shows its rows.
        /// </summary>
        DataTable m_Services;

        /// <summary>
        /// Holds only the active subscriptions, in grid order. The constructor relies on this
        /// list's order matching the combo's order to turn the grid's current row into a combo
        /// index.
        /// </summary>
        List<Subscription> m_Subscriptions;
        decimal m_ServicePrice;

        private System.ComponentModel.IContainer components;
        private VFramework.Components.VButton btnCancel;
        private VFramework.Components.VButton btnOK;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblSubscriptionCaption;
        private Label lblVisitsCaption;
        private Label lblTimeIntervalCaption;
        private Label lblSubscriptionVisits;
        private Label lblTimeInterval;
        private ComboBox cbSubscription;
        private Label lblClientName;
        private VFramework.Components.VTextBox txtClientName;
        private TabControl tab;
        private TabPage tpSubscription;
        private TabPage tpService;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lblServiceCaption;
        private ComboBox cbService;
        private Label lblServicePriceCaption;
        private Label lblServicePrice;
        
        /// <summary>
        /// The services table must not be null, because AtLeastOneServiceExist reads its rows in
        /// both branches. A non-null grid must have the localized columns that
        /// GetSubscriptionsArray looks up.
        /// </summary>
        public frmChoosePayment(DataTable services, DataGridView dataGrid)
        {
            InitializeComponent();

            m_Services = services;
            m_ServicePrice = 0.0M;

            // A grid means an existing client, whose name is fixed. A null grid means a guest, who
            // has no subscriptions and whose name staff type in.
            if (dataGrid != null) {
                m_Subscriptions = GetSubscriptionsArray(dataGrid.Rows);
                txtClientName.Enabled = false;
            } else {
                m_Subscriptions = new List<Subscription>();
                lblClientName.Text = VLoc.Get("Guest") + ":";
            }
  
            // With no active subscriptions, the service tab is opened instead. If no services
            // exist either, OK is disabled, so only Cancel can close the dialog.
            if (m_Subscriptions.Count == 0) {
                tpSubscription.Enabled = false;

                if (AtLeastOneServiceExist()) {
                    FillServices();
                    tab.SelectedIndex = 1;
                } else {
                    tpService.Enabled = false;
                    // OK is disabled along with the subscription combo, so the dialog can only end
                    // with Cancel.
                    cbSubscription.Enabled = btnOK.Enabled = false;
                }
            } else {
                // Filling selects the first subscription. The visits and time labels are therefore
                // set before the grid's current row is matched below.
                FillSubscriptions();

                tab.SelectedIndex = 0;
                // The grid's current row is found among the active subscriptions by its ID, and
                // selected only when it is one of them.
                int index = (dataGrid.CurrentRow != null ? m_Subscriptions.FindIndex(s => s.ID == (int)dataGrid.CurrentRow.Cells[0].Value) : 0);
                if (cbSubscription.Items.Count > 0 && index >= 0 &&
                    index < cbSubscription.Items.Count) 
                {
                    cbSubscription.SelectedIndex = index;
                }

                if (AtLeastOneServiceExist()) {
                    // Filling services runs the price handler for the first service, so
                    // ServicePrice is already non-zero here even when the caller takes a
                    // subscription.
                    FillServices();
                } else {
                    tpService.Enabled = false;
                }
            }
        }

        public object SelectedObject {
            get
            {
                // A subscription selection returns a Subscription on its tab, or on the service tab
                // when no service is selected; in every other case this returns the service
                // DataRow. Callers must check the returned type.
                if (cbSubscription.SelectedIndex != -1 && (tab.SelectedIndex == 0 || cbService.SelectedIndex == -1)) {
                    return cbSubscription.SelectedItem;
                }  else {
                    // With neither combo selected, SelectedItem is null and reading Row throws.
                    // This can only happen when no subscriptions or services were filled, which is
                    // also the case where OK is disabled.
                    DataRowView row = (DataRowView) cbService.SelectedItem;
                    return row.Row;
                }
            }
        }

        public string ClientName 
        {
            // For an existing client the box is disabled, so the caller's setter is the only way
            // the name gets there.
            get { return txtClientName.Text; }
            set { txtClientName.Text = value; }
        }

        /// <summary>
        /// Holds the price set by the last service selection, and 0 until a service is selected.
        /// </summary>
        public decimal ServicePrice {
            get { return m_ServicePrice; }
        }

        #region Overrides


        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // In the client case the name box is disabled, so focus moves to it only when a guest
            // name is entered.
            if (txtClientName.Enabled) {
                txtClientName.Focus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Walks the grid rows in order and keeps only those that IsActive accepts, so the returned
        /// list follows grid order without gaps.
        /// </summary>
        private List<Subscription> GetSubscriptionsArray(DataGridViewRowCollection subscriptions)
        {
            List<Subscription> result = new List<Subscription>();

            // Grid columns are looked up by localized header keys. These must match the names of
            // the columns in the grid that is passed in.
            string colSubName = VLoc.Get("SubscriptionColumn");
            string colStart = VLoc.Get("StartTimeColumn");
            string colEnd = VLoc.Get("EndTimeColumn");
            string colVisitsRemaining = VLoc.Get("VisitsRemainingColumn");

            int rowCount = subscriptions.Count;
            for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
            {
                DataGridViewRow row = subscriptions[rowIndex];

                if (IsActive(row))
                {
                    // The first cell must hold a boxed int ID, and the name cell must hold a
                    // string or null. Any other type throws an InvalidCastException.
                    int id = (int)row.Cells[0].Value;
                    string name = (string)row.Cells[colSubName].Value;

                    // A start or end cell that is not a DateTime keeps MinValue. The subscription
                    // handler reads MinValue as "no time interval".
                    DateTime startTime = DateTime.MinValue;
                    if (row.Cells[colStart].Value is DateTime) {
                        startTime = (DateTime)row.Cells[colStart].Value;
                    }

                    DateTime endTime = DateTime.MinValue;
                    if (row.Cells[colEnd].Value is DateTime) {
                        endTime = (DateTime)row.Cells[colEnd].Value;
                    }

                    int visitsRemaining;

                    // A visit count that does not parse as an integer marks the subscription as
                    // unlimited. The count is then set to 1000 and the flag is set to true. A null
                    // cell value would throw here before parsing.
                    bool isUnlimitedVisits = false;
                    // Example: a cell showing 12 gives 12 visits, not unlimited. Any non-numeric
                    // text gives 1000 visits and marks the subscription unlimited.
                    if (!int.TryParse(row.Cells[colVisitsRemaining].Value.ToString(),
                                      out visitsRemaining))
                    {
                        visitsRemaining = 1000;
                        isUnlimitedVisits = true;
                    }

                    result.Add(new Subscription(id, name, startTime, endTime,
                                                visitsRemaining, isUnlimitedVisits));
                } 
            }

            return result;
        }

        private void FillSubscriptions()
        {
            // The combo shows each Subscription's Name and uses its ID as the value. SelectedItem
            // is the Subscription object itself, which is what SelectedObject returns.
            cbSubscription.DataSource = m_Subscriptions;
            cbSubscription.DisplayMember = "Name";
            cbSubscription.ValueMember = "ID";

            // Selecting an item runs cbSubscription_SelectedIndexChanged, which fills the visits
            // and time labels.
            if (cbSubscription.Items.Count > 0) {
                cbSubscription.SelectedIndex = 0;
            }
        }

        private void FillServices()
        {
            // Binding a DataTable makes each combo item a DataRowView, which is why SelectedObject
            // and the price handler cast to DataRowView before taking Row. The Name column serves
            // as both the display text and the value.
            cbService.DataSource =m_Services;
            cbService.DisplayMember = "Name";
            cbService.ValueMember = "Name";

            if (cbService.Items.Count > 0) {
                cbService.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Rows marked Deleted stay in the table until changes are accepted, so they must not count
        /// as available services.
        /// </summary>
        private bool AtLeastOneServiceExist()
        {
            // Returns on the first row that is not deleted. An empty table, or a table with only
            // deleted rows, gives false.
            DataRowCollection rows = m_Services.Rows;
            int count = rows.Count;

            for (int i = 0; i < count; i++) {
                if (rows[i].RowState != DataRowState.Deleted) {
                    return true;
                }
            }

            return false;
        }
       
        #endregion

        #region Controls

        private void cbSubscription_SelectedIndexChanged(object sender, EventArgs e)
        {
            Subscription subscription = (Subscription)cbSubscription.SelectedItem;
            lblSubscriptionVisits.Text = subscription.VisitsText;

            if (subscription.StartTime != DateTime.MinValue && 
                subscription.EndTime != DateTime.MinValue) {
                // The times are formatted with the current culture. Example: 09:00 and 17:30 show
                // as "9:00 AM - 5:30 PM" under an en-US culture.
                lblTimeInterval.Text = subscription.StartTime.ToShortTimeString() +
                                       " - " + subscription.EndTime.ToShortTimeString();
            } else {
                // If either end is missing, the interval label is cleared rather than showing half
                // an interval.
                lblTimeInterval.Text = null;
            }

        }

        private void cbService_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow service = ((DataRowView)cbService.SelectedItem).Row;

            // The price is worked out when the service is selected, not when OK is pressed. So the
            // tier follows the time of that selection.
            m_ServicePrice = GetPriceForService(service, DateTime.Now);
            lblServicePrice.Text = m_ServicePrice.ToString("C");
        }

        /// <summary>
        /// Picks a price tier for the service by time of day. Time1 is only read as the first
        /// boundary, and Time2 and Time3 count only when every earlier time is set, so a gap ends
        /// the list. With one time or none, Price1 always applies.
        /// </summary>
        public static decimal GetPriceForService(DataRow service, DateTime timeOfDay)
        {
            decimal price1, price2, price3;

            float hours = ConvertToFloat(timeOfDay);
            List<float> times = new List<float>();

            object Time1 = service["Time1"];
            object Time2 = service["Time2"];
            object Time3 = service["Time3"];

            // A time that is not DBNull must hold a DateTime, or the cast throws. Example: Time1
            // and Time3 set with Time2 DBNull gives one time, and therefore Price1.
            if (!Convert.IsDBNull(Time1)) {
                times.Add(ConvertToFloat((DateTime)Time1));
  
                if (!Convert.IsDBNull(Time2)) {
                    times.Add(ConvertToFloat((DateTime)Time2));

                    if (!Convert.IsDBNull(Time3)) {
                        times.Add(ConvertToFloat((DateTime)Time3));
                    }
                } 
            }

            VDataHelpers.TryGetValue(service, "Price1", out price1);
            VDataHelpers.TryGetValue(service, "Price2", out price2);
            VDataHelpers.TryGetValue(service, "Price3", out price3);


            // The Time1 entry (times[0]) is never compared with the hour. Only Time2 and Time3
            // split the day.
            switch (times.Count) {

                case 0: {
                        return price1;
                    }

                case 2: {
                        // With two times, Time2 starts the Price2 tier. A negative Price2 keeps
                        // Price1. Example: Time2 18:00 and now 18:30 gives hours 18.5 >= 18.0, so
                        // Price2 is returned.
                        if (hours >= times[1] && price2 >= 0)
                        {
                            return price2;
                        } else {
                            return price1;
                        }
                    }

                // Example: times 08:00, 12:00 and 18:00 with all prices zero or above. At 10:00
                // Price1 applies, at 13:00 (13 >= 12 and 13 < 18) Price2, and at 19:00 Price3.
                case 3: {
                        // Before Time2, or when Price2 is negative, Price1 applies, and Time3 is
                        // then never checked. From Time3 on, Price3 applies if it is not negative;
                        // otherwise Price2 applies.
                        if (hours < times[1] || price2 < 0)
                        {
                            return price1;
                        }

                        if (hours >= times[2] && price3 >= 0) {
                            return price3;
                        } else {
                            return price2;
                        }
                    }

                // A single time gives no second boundary, so Price1 applies whatever the hour.
                case 1:
                default: {
                        return price1;  
                    }
            }
        }

        /// <summary>
        /// Turns a time into fractional hours and drops the date and seconds. Example: 14:45
        /// becomes 14 + 45/60 = 14.75.
        /// </summary>
        private static float ConvertToFloat(DateTime time)
        {
            return time.Hour + time.Minute / 60.0f;
        }

        /// <summary>
        /// The grid marks subscription status only by row back colour. A row is active unless it
        /// has the expired or future colour, so any other colour counts as active.
        /// </summary>
        private static bool IsActive(DataGridViewRow row)
        {
            Color rowColor = row.DefaultCellStyle.BackColor;

            return (rowColor != Subscription.ExpiredColor) && (rowColor != Subscription.FutureColor);
        }
        #endregion

        #region Designer

        /// <summary>
        /// Builds the controls and attaches both combo change handlers. The constructor therefore
        /// has to call this before filling the combos, or the labels and price would never be set.
        /// OK and Cancel close the dialog through their DialogResult values, and Escape maps to
        /// Cancel through CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new VFramework.Components.VButton();
            this.btnOK = new VFramework.Components.VButton();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblSubscriptionCaption = new Label();
            this.cbSubscription = new ComboBox();
            this.lblVisitsCaption = new Label();
            this.lblTimeIntervalCaption = new Label();
            this.lblSubscriptionVisits = new Label();
            this.lblTimeInterval = new Label();
            this.lblClientName = new Label();
            this.txtClientName = new VFramework.Components.VTextBox();
            this.tab = new TabControl();
            this.tpSubscription = new TabPage();
            this.tpService = new TabPage();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.lblServiceCaption = new Label();
            this.cbService = new ComboBox();
            this.lblServicePriceCaption = new Label();
            this.lblServicePrice = new Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.tab.SuspendLayout();
            this.tpSubscription.SuspendLayout();
            this.tpService.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(170, 181);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(84, 181);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblSubscriptionCaption, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbSubscription, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblVisitsCaption, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTimeIntervalCaption, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblSubscriptionVisits, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTimeInterval, 1, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 33.34F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33F));
            this.tableLayoutPanel1.Size = new Size(311, 93);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // lblSubscriptionCaption
            // 
            this.lblSubscriptionCaption.Anchor = AnchorStyles.Right;
            this.lblSubscriptionCaption.AutoSize = true;
            this.lblSubscriptionCaption.Location = new Point(6, 7);
            this.lblSubscriptionCaption.Name = "lblSubscriptionCaption";
            this.lblSubscriptionCaption.Size = new Size(85, 16);
            this.lblSubscriptionCaption.TabIndex = 8;
            this.lblSubscriptionCaption.TabStop = true;
            this.lblSubscriptionCaption.Text = "Subscription:";
            // 
            // cbSubscription
            // 
            this.cbSubscription.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.cbSubscription.BackColor = Color.White;
            this.cbSubscription.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSubscription.ForeColor = Color.Black;
            this.cbSubscription.FormattingEnabled = true;
            this.cbSubscription.Location = new Point(97, 3);
            this.cbSubscription.MaxDropDownItems = 16;
            this.cbSubscription.Name = "cbSubscription";
            this.cbSubscription.Size = new Size(211, 24);
            this.cbSubscription.TabIndex = 1;
            this.cbSubscription.SelectedIndexChanged += new EventHandler(this.cbSubscription_SelectedIndexChanged);
            // 
            // lblVisitsCaption
            // 
            this.lblVisitsCaption.Anchor = AnchorStyles.Right;
            this.lblVisitsCaption.AutoSize = true;
            this.lblVisitsCaption.Location = new Point(48, 38);
            this.lblVisitsCaption.Name = "lblVisitsCaption";
            this.lblVisitsCaption.Size = new Size(43, 16);
            this.lblVisitsCaption.TabIndex = 2;
            this.lblVisitsCaption.Text = "Visits:";
            // 
            // lblTimeIntervalCaption
            // 
            this.lblTimeIntervalCaption.Anchor = AnchorStyles.Right;
            this.lblTimeIntervalCaption.AutoSize = true;
            this.lblTimeIntervalCaption.Location = new Point(3, 69);
            this.lblTimeIntervalCaption.Name = "lblTimeIntervalCaption";
            this.lblTimeIntervalCaption.Size = new Size(88, 16);
            this.lblTimeIntervalCaption.TabIndex = 3;
            this.lblTimeIntervalCaption.Text = "Time Interval:";
            // 
            // lblSubscriptionVisits
            // 
            this.lblSubscriptionVisits.Anchor = AnchorStyles.Left;
            this.lblSubscriptionVisits.AutoSize = true;
            this.lblSubscriptionVisits.Location = new Point(97, 38);
            this.lblSubscriptionVisits.Name = "lblSubscriptionVisits";
            this.lblSubscriptionVisits.Size = new Size(15, 16);
            this.lblSubscriptionVisits.TabIndex = 4;
            this.lblSubscriptionVisits.Text = "0";
            // 
            // lblTimeInterval
            // 
            this.lblTimeInterval.Anchor = AnchorStyles.Left;
            this.lblTimeInterval.AutoSize = true;
            this.lblTimeInterval.Location = new Point(97, 69);
            this.lblTimeInterval.Name = "lblTimeInterval";
            this.lblTimeInterval.Size = new Size(11, 16);
            this.lblTimeInterval.TabIndex = 5;
            this.lblTimeInterval.Text = " ";
            // 
            // lblClientName
            // 
            this.lblClientName.Location = new Point(5, 7);
            this.lblClientName.Name = "lblClientName";
            this.lblClientName.Size = new Size(70, 19);
            this.lblClientName.TabIndex = 6;
            this.lblClientName.Text = "Client:";
            this.lblClientName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtClientName
            // 
            this.txtClientName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtClientName.BorderStyle = BorderStyle.FixedSingle;
            this.txtClientName.Location = new Point(77, 5);
            this.txtClientName.MaxLength = 51;
            this.txtClientName.MaxValue = 2147483647D;
            this.txtClientName.MinValue = -2147483648D;
            this.txtClientName.Name = "txtClientName";
            this.txtClientName.Size = new Size(249, 22);
            this.txtClientName.TabIndex = 0;
            // 
            // tab
            // 
            this.tab.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tab.Controls.Add(this.tpSubscription);
            this.tab.Controls.Add(this.tpService);
            this.tab.Location = new Point(5, 42);
            this.tab.Name = "tab";
            this.tab.SelectedIndex = 0;
            this.tab.Size = new Size(325, 128);
            this.tab.TabIndex = 9;
            // 
            // tpSubscription
            // 
            this.tpSubscription.Controls.Add(this.tableLayoutPanel1);
            this.tpSubscription.Location = new Point(4, 25);
            this.tpSubscription.Name = "tpSubscription";
            this.tpSubscription.Padding = new Padding(3);
            this.tpSubscription.Size = new Size(317, 99);
            this.tpSubscription.TabIndex = 0;
            this.tpSubscription.Text = "Subscription";
            this.tpSubscription.UseVisualStyleBackColor = true;
            // 
            // tpService
            // 
            this.tpService.Controls.Add(this.tableLayoutPanel2);
            this.tpService.Location = new Point(4, 25);
            this.tpService.Name = "tpService";
            this.tpService.Padding = new Padding(3);
            this.tpService.Size = new Size(317, 99);
            this.tpService.TabIndex = 1;
            this.tpService.Text = "Service";
            this.tpService.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblServiceCaption, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cbService, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblServicePriceCaption, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblServicePrice, 1, 1);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 33.34F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33F));
            this.tableLayoutPanel2.Size = new Size(311, 93);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // lblServiceCaption
            // 
            this.lblServiceCaption.Anchor = AnchorStyles.Right;
            this.lblServiceCaption.AutoSize = true;
            this.lblServiceCaption.Location = new Point(3, 7);
            this.lblServiceCaption.Name = "lblServiceCaption";
            this.lblServiceCaption.Size = new Size(57, 16);
            this.lblServiceCaption.TabIndex = 8;
            this.lblServiceCaption.TabStop = true;
            this.lblServiceCaption.Text = "Service:";
            // 
            // cbService
            // 
            this.cbService.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.cbService.BackColor = Color.White;
            this.cbService.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbService.ForeColor = Color.Black;
            this.cbService.FormattingEnabled = true;
            this.cbService.Location = new Point(66, 5);
            this.cbService.MaxDropDownItems = 16;
            this.cbService.Name = "cbService";
            this.cbService.Size = new Size(242, 24);
            this.cbService.TabIndex = 1;
            this.cbService.SelectedIndexChanged += new EventHandler(this.cbService_SelectedIndexChanged);
            // 
            // lblServicePriceCaption
            // 
            this.lblServicePriceCaption.Anchor = AnchorStyles.Right;
            this.lblServicePriceCaption.AutoSize = true;
            this.lblServicePriceCaption.Location = new Point(18, 38);
            this.lblServicePriceCaption.Name = "lblServicePriceCaption";
            this.lblServicePriceCaption.Size = new Size(42, 16);
            this.lblServicePriceCaption.TabIndex = 2;
            this.lblServicePriceCaption.Text = "Price:";
            // 
            // lblServicePrice
            // 
            this.lblServicePrice.Anchor = AnchorStyles.Left;
            this.lblServicePrice.AutoSize = true;
            this.lblServicePrice.Location = new Point(66, 38);
            this.lblServicePrice.Name = "lblServicePrice";
            this.lblServicePrice.Size = new Size(15, 16);
            this.lblServicePrice.TabIndex = 4;
            this.lblServicePrice.Text = "0";
            // 
            // frmChoosePayment
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.BackColor = Color.Silver;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(334, 212);
            this.Controls.Add(this.tab);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblClientName);
            this.Controls.Add(this.txtClientName);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChoosePayment";
            this.Text = "Choose Payment";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tab.ResumeLayout(false);
            this.tpSubscription.ResumeLayout(false);
            this.tpService.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }

}
