/*
 * These tests check the payment dialog that Enter opens for card 1001: which subscriptions it
 * offers, which one it preselects, and what OK does on an empty service tab. They also check the
 * service price by time of day. The first three tests run on a fresh copy of the data. The
 * price-tier theory calls the static GetPriceForService on a lone services row with a fixed clock.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Welsabex.Forms;
using Xunit;

namespace Welsabex.Tests
{
    public class PaymentTests
    {
        [Fact]
        public void OffersTheActiveSubscriptionAloneAndTheServicePriceForNow()
        {
            TestProgram.Load();
            // This subscription only starts far in the future. It shows in the grid, which grows
            // to three rows, but the dialog is expected to leave it out. Of the two shipped rows,
            // only ID 1 is expected to be offered as active.
            Globals.DataSet.ClientSubscriptions.Rows.Add(4, "Future", null, null, 5, "1001", new DateTime(2099, 1, 1), new DateTime(2099, 12, 31));

            using (frmMain main = new frmMain())
            {
                main.Show();
                main.cbClients.SelectedValue = "1001";
                Assert.Equal(3, main.dgvSubscriptions.Rows.Count);

                TestProgram.Answer(main.btnEnter.PerformClick, dialog =>
                {
                    Subscription active = TestProgram.Find<ComboBox>(dialog, "cbSubscription").Items.Cast<Subscription>().Single();
                    Assert.Equal(1, active.ID);
                    Assert.Equal("12", TestProgram.Find<Label>(dialog, "lblSubscriptionVisits").Text);

                    TestProgram.Find<TabControl>(dialog, "tab").SelectedIndex = 1;
                    TestProgram.Find<ComboBox>(dialog, "cbService").SelectedIndex = 1;
                    // The service at index 1 of the shipped data is expected to cost 4 up to 16:59
                    // and 6 from 17:00 on.
                    decimal price = DateTime.Now.Hour >= 17 ? 6m : 4m;
                    Assert.Equal(price, ((Forms.frmChoosePayment)dialog).ServicePrice);
                    // The label shows the same price in the current culture's currency format.
                    Assert.Equal(price.ToString("C"), TestProgram.Find<Label>(dialog, "lblServicePrice").Text);
                });
            }
        }

        [Fact]
        public void PreselectsTheGridsCurrentSubscriptionPastAnExpiredRow()
        {
            TestProgram.Load();
            // This subscription started in the past and runs far into the future, so it is active
            // and becomes row 2 of the grid. The first test shows that one of the two shipped rows
            // is not offered as active.
            Globals.DataSet.ClientSubscriptions.Rows.Add(5, "Sauna, a year", null, null, 40, "1001", new DateTime(2024, 1, 1), new DateTime(2099, 12, 31));

            using (frmMain main = new frmMain())
            {
                main.Show();
                main.cbClients.SelectedValue = "1001";
                // With this row current, the dialog is expected to preselect the subscription of
                // that row, ID 5.
                main.dgvSubscriptions.CurrentCell = main.dgvSubscriptions.Rows[2].Cells[0];

                TestProgram.Answer(main.btnEnter.PerformClick, dialog =>
                    Assert.Equal(5, ((Subscription)TestProgram.Find<ComboBox>(dialog, "cbSubscription").SelectedItem).ID));
            }
        }

        [Fact]
        public void OKOnTheEmptyServiceTabLetsTheClientInWithTheSubscription()
        {
            TestProgram.Load();
            // Select returns the current rows and Delete marks each one deleted, so the service
            // tab has nothing to pick.
            foreach (DataRow service in Globals.DataSet.Services.Select())
                service.Delete();

            using (frmMain main = new frmMain())
            {
                main.Show();
                main.cbClients.SelectedValue = "1001";

                TestProgram.Answer(main.btnEnter.PerformClick, dialog =>
                {
                    TestProgram.Find<TabControl>(dialog, "tab").SelectedIndex = 1;
                    TestProgram.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Assert.True(Globals.ClientsInClub.Contains("1001"));
                // The shipped data holds 3 sales, as the Sales report test also counts, so this
                // count means OK added no sale.
                Assert.Equal(3, Globals.DataSet.Sales.Rows.Count);
            }
        }

        /// <summary>
        /// Price1 is always 1; Price2 and Price3 are 2 and 3, or -1 where a tier has no price. In
        /// the cases, a tier starts exactly at its time (17:59 gives 1, 18:00 gives 2). A tier
        /// priced -1 falls back to the tier before it, and a missing Price2 also stops tier 3. A
        /// missing Time1 or Time2 keeps Price1 at any hour.
        /// </summary>
        [Theory]
        [InlineData(null, null, null, 2, 3, "23:00", 1)]
        [InlineData("08:00", null, null, 2, 3, "23:00", 1)]
        [InlineData("08:00", "18:00", null, 2, 3, "17:59", 1)]
        [InlineData("08:00", "18:00", null, 2, 3, "18:00", 2)]
        [InlineData("08:00", "18:00", null, -1, 3, "18:00", 1)]
        [InlineData("08:00", "12:00", "18:00", 2, 3, "11:59", 1)]
        [InlineData("08:00", "12:00", "18:00", 2, 3, "12:00", 2)]
        [InlineData("08:00", "12:00", "18:00", 2, 3, "18:00", 3)]
        [InlineData("08:00", "12:00", "18:00", 2, -1, "18:00", 2)]
        [InlineData("08:00", "12:00", "18:00", -1, 3, "18:00", 1)]
        [InlineData(null, "12:00", "18:00", 2, 3, "19:00", 1)]
        [InlineData("08:00", null, "18:00", 2, 3, "19:00", 1)]
        public void PriceTiersFollowTheTimeOfDay(string time1, string time2, string time3, int price2, int price3, string now, int expected)
        {
            DataRow service = new WelsabexDataSet().Services.NewRow();
            service["Name"] = "Fitness";
            // The times are stored on one fixed day and tested against a clock on another day, so
            // only the time of day is expected to count.
            service["Time1"] = time1 == null ? (object)DBNull.Value : DateTime.Parse("2000-01-01 " + time1);
            service["Time2"] = time2 == null ? (object)DBNull.Value : DateTime.Parse("2000-01-01 " + time2);
            service["Time3"] = time3 == null ? (object)DBNull.Value : DateTime.Parse("2000-01-01 " + time3);
            service["Price1"] = 1m;
            service["Price2"] = (decimal)price2;
            service["Price3"] = (decimal)price3;

            Assert.Equal(expected, Forms.frmChoosePayment.GetPriceForService(service, DateTime.Parse("2026-12-13 " + now)));
        }
    }
}
