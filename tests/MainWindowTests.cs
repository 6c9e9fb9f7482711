/*
 * Card 1003 is followed through two presses of Enter on the main window. The first press opens the
 * payment dialog, and its OK is expected to put the client in the club and write a Fitness sale at
 * the service price to the data file. The second press is expected to let the client out without
 * opening any dialog.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Welsabex.Data;
using Xunit;

namespace Welsabex.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void AClientPayingForAServiceEntersAndLeavesOnTheNextEnter()
        {
            TestProgram.Load();
            using (frmMain main = new frmMain())
            {
                main.Show();
                main.cbClients.SelectedValue = "1003";

                decimal price = 0;
                // The price is read inside the handler while the dialog is still open, so it can
                // be compared with the saved sale afterwards.
                TestProgram.Answer(main.btnEnter.PerformClick, dialog =>
                {
                    price = ((Forms.frmChoosePayment)dialog).ServicePrice;
                    dialog.DialogResult = DialogResult.OK;
                });

                VClientInClubInfo client = Globals.ClientsInClub[Globals.ClientsInClub.IndexOf("1003")];
                Assert.Equal("Elena Dimitrova", client.FullName);
                Assert.Equal("Fitness", client.Used);
                Assert.False(client.Subscription);

                // A new data set filled from the file shows that the sale reached the file, not
                // just the in-memory data.
                WelsabexDataSet saved = new WelsabexDataSet();
                Globals.m_Database.FillDataSet(saved);
                // Single throws if more than one sale is dated today, so the shipped data is
                // expected to hold no other sale for today.
                DataRow sale = saved.Sales.Select().Single(row => ((DateTime)row["Date"]).Date == DateTime.Today);
                Assert.Equal("Fitness", sale["Item"]);
                Assert.True(price > 0);
                Assert.Equal(price, sale["Total"]);

                // Answer catches the Assert.Fail raised in the handler and throws it again after
                // the click returns, so any second dialog fails the test.
                TestProgram.Answer(main.btnEnter.PerformClick, dialog => Assert.Fail("The client was asked to pay again."));
                Assert.False(Globals.ClientsInClub.Contains("1003"));
            }
        }
    }
}
