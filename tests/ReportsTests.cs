/*
 * Each test presses one button of the reports window on a fresh copy of the data and checks the
 * dialog it opens. The buttons show the clients in the club, a chart of this month's sales by day,
 * birthdays for today and tomorrow, the table report with its sums, and the day's sales. The last
 * test checks that both Exit and Escape close the window with Cancel. The helpers below find a
 * dialog's first grid and read its cells as the grid shows them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Xunit;

namespace Welsabex.Tests
{
    public class ReportsTests
    {
        private static void Click(frmReports reports, string button, Action<Form> answer)
        {
            // The answer runs on whatever form the button opens, because Answer takes the newest
            // open form.
            TestProgram.Answer(() => TestProgram.Find<Button>(reports, button).PerformClick(), answer);
        }

        private static string[] ShownColumn(Form dialog, string column)
        {
            // FormattedValue gives the text the grid displays, so values are compared as displayed
            // strings rather than as typed values.
            return TestProgram.Find<DataGridView>(dialog).Rows.Cast<DataGridViewRow>()
                .Select(row => row.Cells[column].FormattedValue.ToString()).ToArray();
        }

        private static void AddSale(DateTime date, string item, decimal total)
        {
            // The first value is null; the other three go to the date, item and total columns in
            // that order.
            Globals.DataSet.Sales.Rows.Add(null, date, item, total);
        }

        [Fact]
        public void ClientsListsTheClientsInTheClub()
        {
            TestProgram.Load();
            DateTime arrived = DateTime.Today.AddHours(9);
            Globals.ClientsInClub.Add("1001", "Maria Ivanova", "Fitness", true, arrived);

            using (frmReports reports = new frmReports())
            {
                reports.Show();
                Click(reports, "btnClients", dialog =>
                {
                    ListViewItem line = TestProgram.Find<ListView>(dialog, "lvClients").Items.Cast<ListViewItem>().Single();
                    // subscriptionText stands in the fourth column because the client was added
                    // with the subscription flag set to true; the arrival time is shown as a short
                    // time.
                    Assert.Equal(new[] { "1001", "Maria Ivanova", "Fitness", Properties.Resources.subscriptionText, arrived.ToShortTimeString() },
                                 line.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(item => item.Text));
                });
            }
        }

        [Fact]
        public void BalanceChartsThisMonthsSalesByDay()
        {
            TestProgram.Load();
            // Only the two sales from today, 5 and 2.5, fall in this month, so today's slot and
            // the month's total are both 7.5. The sales a month back and a month ahead are
            // expected to be left out.
            AddSale(DateTime.Now, "Fitness", 5m);
            AddSale(DateTime.Today, "Sauna", 2.5m);
            AddSale(DateTime.Today.AddMonths(-1), "Sauna", 100m);
            AddSale(DateTime.Today.AddMonths(1), "Sauna", 100m);

            using (frmReports reports = new frmReports())
            {
                reports.Show();
                Click(reports, "btnBalance", dialog =>
                {
                    frmCharts chart = Assert.IsType<frmCharts>(dialog);
                    // Day totals are indexed from zero, so day 1 of the month is at index 0.
                    Assert.Equal(7.5m, chart.m_DayTotals[DateTime.Today.Day - 1]);
                    Assert.Equal(7.5m, chart.m_DayTotals.Sum());
                    Assert.EndsWith((7.5m).ToString("C"), chart.lblSum.Text);
                    Assert.Equal(32, chart.Icon.Width);
                });
            }
        }

        [Fact]
        public void BirthdaysKeepsTodayAndTomorrowAndLeavesTheDayAfterOut()
        {
            TestProgram.Load();
            // The birth years differ, so only day and month are expected to count: today and
            // tomorrow are kept, and two days ahead is left out.
            Globals.DataSet.Clients.Rows.Add("2001", "Today", "Born", DateTime.Today.AddYears(-30));
            Globals.DataSet.Clients.Rows.Add("2002", "Tomorrow", "Born", DateTime.Today.AddDays(1).AddYears(-20));
            Globals.DataSet.Clients.Rows.Add("2003", "After", "Born", DateTime.Today.AddDays(2).AddYears(-30));

            using (frmReports reports = new frmReports())
            {
                reports.Show();
                Click(reports, "btnBirthdays", dialog =>
                    Assert.Equal(new[] { "Today", "Tomorrow" }, ShownColumn(dialog, "First Name").OrderBy(name => name)));
            }
        }

        [Fact]
        public void ReportsOffersTheTablesThatAreNotForbiddenAndSumsTheSales()
        {
            TestProgram.Load();
            // With Services forbidden, the list is expected to hold the data set's other tables in
            // their own order.
            Globals.m_Database.ForbiddenTables.Add("Services");
            using (frmReports reports = new frmReports())
            {
                reports.Show();
                Click(reports, "btnReports", dialog =>
                {
                    ComboBox tables = TestProgram.Find<ComboBox>(dialog);
                    Assert.Equal(new[] { "Clients", "Client Subscriptions", "Sales" }, tables.Items.Cast<string>());

                    // Setting SelectedItem raises the list's change event, which rebinds the grid
                    // and rewrites the sums label.
                    tables.SelectedItem = "Sales";
                    Assert.Equal(3, ShownColumn(dialog, "Item").Length);
                    // Find with no name returns the first Label, the sums line. A decimal keeps
                    // its scale, so the three shipped totals must add up to exactly 19.00 for the
                    // text to match.
                    Assert.Equal("Total: " + 19.00m, TestProgram.Find<Label>(dialog).Text);
                });
            }
        }

        [Fact]
        public void DayReportKeepsTodaysSalesFromMidnightToMidnight()
        {
            TestProgram.Load();
            // A sale at exactly today's midnight is kept and one at the next midnight is not, so
            // the day's range is expected to include its start and exclude its end.
            AddSale(DateTime.Today, "Midnight", 3m);
            AddSale(DateTime.Today.AddHours(12), "Noon", 4m);
            AddSale(DateTime.Today.AddDays(1), "Tomorrow", 100m);

            using (frmReports reports = new frmReports())
            {
                reports.Show();
                Click(reports, "btnDayReport", dialog =>
                {
                    Assert.Equal(new[] { "Midnight", "Noon" }, ShownColumn(dialog, "Item"));
                    // 3m plus 4m keeps a scale of zero, so the expected text is the total 7 with
                    // no decimals.
                    Assert.Equal("Total: " + 7m, TestProgram.Find<Label>(dialog).Text);
                });
            }
        }

        [Fact]
        public void ExitAndEscCloseTheWindow()
        {
            TestProgram.Load();
            // Form.ProcessDialogKey is protected, so it is reached by reflection; Form handles
            // Escape there.
            foreach (Action<Form> close in new Action<Form>[] {
                reports => TestProgram.Find<Button>(reports, "btnExit").PerformClick(),
                reports => typeof(Form).GetMethod("ProcessDialogKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                                       .Invoke(reports, new object[] { Keys.Escape }) })
            {
                using (frmReports reports = new frmReports())
                {
                    DialogResult result = DialogResult.None;
                    // ShowDialog runs inside start, so Answer's timer finds the reports window
                    // itself as the new form, and result is set only once the window has closed.
                    TestProgram.Answer(() => result = reports.ShowDialog(), dialog =>
                    {
                        close(dialog);
                        Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
                    });
                    Assert.Equal(DialogResult.Cancel, result);
                }
            }
        }
    }
}
