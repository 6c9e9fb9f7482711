/*
 * Dialog that lets the user pay either with one of the client's subscriptions or with a single
 * service, and shows the visits or price of the chosen item. The constructor turns the supplied
 * grid rows into a list of Subscription values and takes the services table from the global data
 * set, then checks one radio button. That check runs a CheckedChanged handler, which sets
 * m_bSubscriptionsShown and rebinds cbItems through RefreshPaymentType. Each rebinding or
 * selection change runs cbItems_SelectedIndexChanged, which uses the same flag to pick the list to
 * index.
 */
using System.Windows.Forms;

namespace Welsabex
{
    public partial class frmChoosePayment : Form
    {
        public frmChoosePayment(DataGridViewRowCollection subscriptions)
        {
            InitializeComponent();

            m_Services = Globals.DataSet.Services;
            // A null row collection yields an empty list, and an empty list disables the
            // subscription option below.
            m_Subscriptions = subscriptions != null ? this.GetSubscriptionsArray(subscriptions) : new System.Collections.Generic.List<Subscription>();
            m_bSubscriptionsShown = true;
            m_ServicePrice = 0.0M;

            this.Text = global::Welsabex.Properties.Resources.frmChoosePaymentText;
            this.lblVisitsCaption.Text = global::Welsabex.Properties.Resources.lblVisitsText;
            this.lblPriceCaption.Text = global::Welsabex.Properties.Resources.lblPriceText;
            this.btnCancel.Text = global::Welsabex.Properties.Resources.btnCancelText;
            this.rbSubscription.Text = global::Welsabex.Properties.Resources.subscriptionText;
            this.rbService.Text = global::Welsabex.Properties.Resources.serviceText;

            // Checking a radio button here fires its handler and fills the combo box, so this must
            // stay after InitializeComponent has wired the events. With no subscriptions the
            // dialog falls back to service mode.
            if (m_Subscriptions.Count == 0)
            {
                this.rbSubscription.Enabled = false;
                this.rbService.Checked = true;
            }
            else this.rbSubscription.Checked = true;
        }

        /// <summary>
        /// Builds one Subscription per grid row, skipping rows whose default back colour is
        /// LightSalmon. Cell 0 is parsed as the ID, cell 1 gives the name and cell 4 is parsed as
        /// the visit count; cell values are turned into text before parsing.
        /// </summary>
        private System.Collections.Generic.List<Subscription> GetSubscriptionsArray(DataGridViewRowCollection subscriptions)
        {
            int iRows = subscriptions.Count;
            System.Collections.Generic.List<Subscription> pSubscriptions = new System.Collections.Generic.List<Subscription>();

            for (int i = 0; i < iRows; i++)
            {
                if (subscriptions[i].DefaultCellStyle.BackColor != System.Drawing.Color.LightSalmon)
                {
                    pSubscriptions.Add(new Subscription(
                        int.Parse(subscriptions[i].Cells[0].Value.ToString()),
                        subscriptions[i].Cells[1].Value.ToString(),
                        int.Parse(subscriptions[i].Cells[4].Value.ToString())));
                }
            }

            return pSubscriptions;
        }

        #region Combo box

        private void FillSubscriptions()
        {
            this.lblPaymentType.Text = global::Welsabex.Properties.Resources.subscriptionText + ":";
            // DisplayMember and ValueMember bind by property name to the Subscription struct, so
            // renaming its Name or ID property breaks this binding.
            this.cbItems.DataSource = m_Subscriptions;
            this.cbItems.DisplayMember = "Name";
            this.cbItems.ValueMember = "ID";
            this.cbItems.SelectedIndex = 0;
        }

        private void FillServices()
        {
            this.lblPaymentType.Text = global::Welsabex.Properties.Resources.serviceText + ":";
            this.cbItems.DataSource = m_Services;
            // Both the displayed text and the value come from the service name column.
            this.cbItems.DisplayMember = m_Services.NameColumn.ColumnName;
            this.cbItems.ValueMember = m_Services.NameColumn.ColumnName;
            this.cbItems.SelectedIndex = 0;
        }

        private void RefreshPaymentType()
        {
            // In subscription mode the price label is reset to zero as currency, and in service
            // mode the visit count is fixed at one; the other label is filled by the selection
            // handler.
            if (m_bSubscriptionsShown)
            {
                this.lblPrice.Text = (0).ToString("C");
                this.FillSubscriptions();
            }
            else
            {
                this.lblVisits.Text = "1";
                this.FillServices();
            }
        }

        private void cbItems_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The same index addresses the bound list: m_Subscriptions in subscription mode, rows
            // of m_Services otherwise.
            int i = this.cbItems.SelectedIndex;

            if (m_bSubscriptionsShown)
            {
                this.lblVisits.Text = m_Subscriptions[i].Visits.ToString();
            }
            else
            {
                // The price is looked up for the selected service row at the current time, then
                // kept in m_ServicePrice and shown formatted as currency.
                m_ServicePrice = Forms.frmChoosePayment.GetPriceForService(m_Services[i], System.DateTime.Now);
                this.lblPrice.Text = m_ServicePrice.ToString("C");
            }
        }

        #endregion

        #region Radio buttons

        private void rbService_CheckedChanged(object sender, System.EventArgs e)
        {
            // The flag is set before refreshing so the selection handler, which fires while the
            // combo box is rebound, indexes the matching list.
            m_bSubscriptionsShown = false;
            this.RefreshPaymentType();
        }

        private void rbSubscription_CheckedChanged(object sender, System.EventArgs e)
        {
            m_bSubscriptionsShown = true;
            this.RefreshPaymentType();
        }

        #endregion

        #region Struct

        /// <summary>
        /// Read-only row value used as the combo box data source for subscriptions; its three
        /// properties are the binding targets.
        /// </summary>
        private struct Subscription
        {
            private int m_ID;
            private string m_Name;
            private int m_Visits;

            public Subscription(int ID, string name, int visits)
            {
                m_ID = ID;
                m_Name = name;
                m_Visits = visits;
            }

            public int ID
            {
                get { return m_ID; }
            }

            public string Name
            {
                get { return m_Name; }
            }

            public int Visits
            {
                get { return m_Visits; }
            }
        }

        #endregion

        private WelsabexDataSet.ServicesDataTable m_Services;
        private System.Collections.Generic.List<Subscription> m_Subscriptions;

        /// <summary>
        /// True while the subscription list is bound to cbItems; it is internal, like
        /// m_ServicePrice and cbItems, so other code in the assembly can read the outcome.
        /// </summary>
        internal bool m_bSubscriptionsShown;
        internal decimal m_ServicePrice;
    }
}
