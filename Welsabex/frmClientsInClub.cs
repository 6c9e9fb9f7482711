/*
 * Shows the clients now in the club as a list, filled once from Globals.ClientsInClub when the
 * window is built.
 */
using System.Windows.Forms;

using Welsabex.Data;

namespace Welsabex
{
    /// <summary>
    /// Lists the clients now in the club.
    /// </summary>
    public partial class frmClientsInClub : Form
    {
        public frmClientsInClub()
        {
            InitializeComponent();
            this.Font = Globals.settings.MainFont;

            foreach (VClientInClubInfo client in Globals.ClientsInClub)
            {
                // Cells follow the column headers in order; the Subscription flag picks the
                // payment text shown under Paid by, and Arrived shows only the time of day.
                lvClients.Items.Add(new ListViewItem(new string[] {
                    client.CardId,
                    client.FullName,
                    client.Used,
                    client.Subscription ? Properties.Resources.subscriptionText : Properties.Resources.serviceText,
                    client.Arrived.ToShortTimeString() }));
            }
        }
    }
}
