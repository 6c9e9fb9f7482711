/*
 * Menu window whose buttons open report views over the global data set. Client and chart forms are
 * shown modally and then disposed. The other buttons open a VDataSetReportDialog with a title,
 * optional columns to sum and, for one table, an optional row filter. The birthday and day reports
 * build their filter expression strings from today's date; the birthday filter gets its day and
 * month text from GetGeneralDayMonthString.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;

using VFramework.Dialogs;

namespace Welsabex
{
    public partial class frmReports : Form
    {
        public frmReports()
        {
            InitializeComponent();
            // Applied after InitializeComponent so the configured main font replaces the one set
            // from resources.
            this.Font = Globals.settings.MainFont;
        }

        /// <summary>
        /// Cuts the current culture's short date text at its second date separator, keeping the
        /// first two parts. For short date text like 15/3/yyyy with separator "/", the result is
        /// 15/3.
        /// </summary>
        string GetGeneralDayMonthString(DateTime date)
        {
            string sDateSeparator = CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator;

            string dateString = date.ToString("d");
            dateString = dateString.Remove(dateString.IndexOf(sDateSeparator, dateString.IndexOf(sDateSeparator) + 1));

            return dateString;
        }

        private void btnClients_Click(object sender, EventArgs e)
        {
            frmClientsInClub clientsForm = new frmClientsInClub();
            clientsForm.ShowDialog();
            // Forms shown with ShowDialog are not disposed when they close, so this one is
            // disposed explicitly.
            clientsForm.Dispose();
        }

        private void btnBirthdays_Click(object sender, EventArgs e)
        {
            VDataSetReportDialog dialog = new VDataSetReportDialog(Globals.DataSet);
            // The m format gives month and day, so the title names both today and tomorrow.
            dialog.Title = string.Format("{0} - {1:m}, {2:m}", this.btnBirthdays.Text, DateTime.Today, DateTime.Today.AddDays(1));
            
            // Prefix match on the birth date converted to text, covering today and tomorrow. The
            // prefix ends with the date separator, so "3/1" does not also match "3/15". This only
            // works while that text begins with the same day/month order as the prefix.
            string sFilterString = string.Format("CONVERT([{0}], 'System.String') LIKE '{1}{3}*' OR CONVERT([{0}], 'System.String') LIKE '{2}{3}*'",
                Globals.DataSet.Clients.Birth_DateColumn.ColumnName, GetGeneralDayMonthString(DateTime.Today), GetGeneralDayMonthString(DateTime.Today.AddDays(1)),
                CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator);
            dialog.ShowDialog(Globals.DataSet.Clients.TableName, sFilterString, Globals.DataSet.Clients.Birth_DateColumn.ColumnName);
        }

        private void btnBalance_Click(object sender, EventArgs e)
        {
            frmCharts form = new frmCharts();
            // The window icon is made from the clicked button's image through GetHicon, so the
            // sender must be a Button whose image is a Bitmap.
            form.Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)((Button)sender).Image).GetHicon());
            form.Text = this.btnBalance.Text;

            form.ShowDialog();
            form.Dispose();
        }

        private void btnReports_Click(object sender, EventArgs e)
        {
            List<string> tablesToIgnore = new List<string>();
            for (int i = 0, n = Globals.m_Database.ForbiddenTables.Count; i < n; i++)
            {
                // Forbidden table names are held in en-US and translated to the current UI culture
                // before being handed to the dialog as tables to ignore.
                tablesToIgnore.Add(Globals.m_Dictionary.Translate("en-US", CultureInfo.CurrentUICulture.Name, Globals.m_Database.ForbiddenTables[i]));
            }

            VDataSetReportDialog dialog = new VDataSetReportDialog(Globals.DataSet, tablesToIgnore);
            dialog.Title = this.btnReports.Text;

            // The report sums the Sales total column.
            dialog.SetColumnsToSum(Globals.DataSet.Sales.TotalColumn.ColumnName);
            dialog.ShowDialog();
        }

        private void btnDayReport_Click(object sender, EventArgs e)
        {
            VDataSetReportDialog dialog = new VDataSetReportDialog(Globals.DataSet);
            dialog.Title = this.btnDayReport.Text + " - " + DateTime.Today.ToLongDateString();
            dialog.SetColumnsToSum(Globals.DataSet.Sales.TotalColumn.ColumnName);

            DateTime dtSalesToday = DateTime.Today;
            DateTime dtSalesTomorrow = DateTime.Today.AddDays(1);
            // Half-open range from today's midnight to tomorrow's midnight, written as # date
            // literals in the filter expression. A sale at 23:59:59 today is included, and one at
            // midnight tomorrow is not.
            string sFilterString = string.Format("[{0}] >= #{1}# AND [{0}] < #{2}#",
                Globals.DataSet.Sales.DateColumn.ColumnName,
                dtSalesToday.ToString("yyyy-MM-dd HH:mm:ss"),
                dtSalesTomorrow.ToString("yyyy-MM-dd HH:mm:ss"));
            dialog.ShowDialog(Globals.DataSet.Sales.TableName, sFilterString);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
