using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using VFramework.Database;

namespace Welsabex
{
    /// <summary>
    /// The balance: the sales totals by day of the current month as bars, with the month's sum.
    /// </summary>
    public partial class frmCharts : Form
    {
        /// <summary>
        /// The sales total of each day of the month, the first day at index 0.
        /// </summary>
        internal decimal[] m_DayTotals;

        public frmCharts()
        {
            InitializeComponent();
            this.Font = Globals.settings.MainFont;

            DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            m_DayTotals = new decimal[DateTime.DaysInMonth(month.Year, month.Month)];
            decimal sum = 0;

            WelsabexDataSet.SalesDataTable sales = Globals.DataSet.Sales;
            foreach (DataRow sale in sales.Select())
            {
                object date = sale[sales.DateColumn];
                decimal total;
                if (date is DateTime && (DateTime)date >= month && (DateTime)date < month.AddMonths(1) &&
                    VDataHelpers.TryGetValue(sale, sales.TotalColumn.ColumnName, out total))
                {
                    m_DayTotals[((DateTime)date).Day - 1] += total;
                    sum += total;
                }
            }

            lblSum.Text = string.Format("{0:MMMM yyyy}: {1:C}", month, sum);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            decimal max = 0;
            foreach (decimal total in m_DayTotals)
                max = Math.Max(max, total);

            // Each day gets a column; the highest total fills the height above the day numbers.
            float width = (float)ClientSize.Width / m_DayTotals.Length;
            float bottom = ClientSize.Height - lblSum.Height - Font.Height;
            for (int day = 0; day < m_DayTotals.Length; day++)
            {
                float height = max > 0 ? (float)(m_DayTotals[day] / max) * (bottom - 10) : 0;
                e.Graphics.FillRectangle(Brushes.SteelBlue, day * width + 2, bottom - height, width - 4, height);
                e.Graphics.DrawString((day + 1).ToString(), Font, Brushes.Black, day * width, bottom);
            }
        }
    }
}
