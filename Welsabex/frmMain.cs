/*
 * Runs the front desk. The client list is bound to the Clients table and shows each entry by full
 * name. Picking a client rebuilds the subscription grid from the rows whose Client ID matches, and
 * the grid colours each row once binding completes. Enter lets a listed client out; otherwise it
 * opens the payment dialog, and on OK, Admit records the entry. Guest does the same with no card,
 * and closing the database editor rebuilds the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Welsabex.Forms;

namespace Welsabex
{
    /// <summary>
    /// The main window: staff pick a client, see the client's subscriptions and let the client in
    /// or out.
    /// </summary>
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
            this.Font = Globals.settings.MainFont;

            cbClients.DataSource = Globals.DataSet.Clients;
            cbClients.ValueMember = "ID";
        }

        private static string GetFullName(DataRowView client)
        {
            // The row view returns objects, and an empty name part is DBNull, which concatenates
            // as an empty string.
            return client["First Name"] + " " + client["Family Name"];
        }

        /// <summary>
        /// Expired once End Date has passed or no visits remain, Future before Start Date.
        /// </summary>
        private static EVSubscriptionType GetSubscriptionType(DataRow subscription)
        {
            object endDate = subscription["End Date"];
            object visitsRemaining = subscription["Visits Remaining"];
            object startDate = subscription["Start Date"];

            // Expiry is tested first, so a row that is both past its end and not yet started
            // counts as Expired. An empty Visits Remaining is DBNull rather than int, so unlimited
            // subscriptions never expire by visits. For example, an End Date of yesterday or 0
            // visits left gives Expired.
            if ((endDate is DateTime && (DateTime)endDate < DateTime.Today) ||
                (visitsRemaining is int && (int)visitsRemaining == 0))
                return EVSubscriptionType.Expired;

            if (startDate is DateTime && (DateTime)startDate > DateTime.Today)
                return EVSubscriptionType.Future;

            return EVSubscriptionType.Active;
        }

        private void RefreshSubscriptions()
        {
            // Clone copies the columns and key but no rows, so the grid gets a separate table that
            // holds only the chosen client's rows.
            DataTable subscriptions = Globals.DataSet.ClientSubscriptions.Clone();
            DataRowView client = (DataRowView)cbClients.SelectedItem;

            if (client != null)
            {
                foreach (DataRow row in Globals.DataSet.ClientSubscriptions.Select())
                {
                    // Both IDs are boxed strings, so Equals compares their text; a row with an
                    // empty Client ID never matches.
                    if (client["ID"].Equals(row["Client ID"]))
                        subscriptions.ImportRow(row);
                }
            }

            // Binding a new table raises DataBindingComplete, which colours the rows.
            dgvSubscriptions.DataSource = subscriptions;
        }

        /// <summary>
        /// Lets the client in with what was chosen in the dialog; a service is also a sale.
        /// </summary>
        private void Admit(string cardId, Forms.frmChoosePayment dialog)
        {
            Subscription subscription = dialog.SelectedObject as Subscription;
            if (subscription != null)
            {
                // Entry by subscription only adds the client to the in-club list; no sale row is
                // written.
                Globals.ClientsInClub.Add(cardId, dialog.ClientName, subscription.Name, true, DateTime.Now);
                return;
            }

            string service = (string)((DataRow)dialog.SelectedObject)[Globals.DataSet.Services.NameColumn];
            Globals.ClientsInClub.Add(cardId, dialog.ClientName, service, false, DateTime.Now);
            // Passing null for the auto-increment ID lets the table assign the next number; the
            // whole data set is then handed to the database to save.
            Globals.DataSet.Sales.Rows.Add(null, DateTime.Now, service, dialog.ServicePrice);
            Globals.m_Database.SaveDataSet(Globals.DataSet);
        }

        #region Controls

        private void cbClients_Format(object sender, ListControlConvertEventArgs e)
        {
            e.Value = GetFullName((DataRowView)e.ListItem);
        }

        private void cbClients_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshSubscriptions();
        }

        private void dgvSubscriptions_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in dgvSubscriptions.Rows)
            {
                // Active rows keep the grid's default colour.
                switch (GetSubscriptionType(((DataRowView)row.DataBoundItem).Row))
                {
                    case EVSubscriptionType.Expired:
                        row.DefaultCellStyle.BackColor = Subscription.ExpiredColor;
                        break;
                    case EVSubscriptionType.Future:
                        row.DefaultCellStyle.BackColor = Subscription.FutureColor;
                        break;
                }
            }
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            DataRowView client = (DataRowView)cbClients.SelectedItem;
            if (client == null)
                return;

            // A client who is in the club leaves.
            string cardId = (string)client["ID"];
            // Enter toggles: pressing it for a card that is already listed lets the client out
            // without any dialog.
            if (Globals.ClientsInClub.Contains(cardId))
            {
                Globals.ClientsInClub.Remove(cardId);
                return;
            }

            using (Forms.frmChoosePayment dialog = new Forms.frmChoosePayment(Globals.DataSet.Services, dgvSubscriptions))
            {
                dialog.ClientName = GetFullName(client);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    Admit(cardId, dialog);
            }
        }

        private void btnGuest_Click(object sender, EventArgs e)
        {
            using (Forms.frmChoosePayment dialog = new Forms.frmChoosePayment(Globals.DataSet.Services, null))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    Admit(null, dialog);
            }
        }

        private void btnReports_Click(object sender, EventArgs e)
        {
            using (frmReports form = new frmReports())
                form.ShowDialog(this);
        }

        private void btnDatabase_Click(object sender, EventArgs e)
        {
            using (frmEditDatabase form = new frmEditDatabase())
                form.ShowDialog(this);

            // The editor may have changed or removed subscriptions, so the grid is rebuilt for the
            // selected client.
            RefreshSubscriptions();
        }

        #endregion
    }
}
