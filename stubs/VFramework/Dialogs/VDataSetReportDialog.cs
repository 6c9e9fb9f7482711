// Stand-in for the maker's VFramework library, which cannot be had: a read-only report of a data
// set's rows, with sums under them.
#region Using Directives

using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using VFramework.Database;

#endregion

namespace VFramework.Dialogs
{
    public class VDataSetReportDialog
    {
        private DataSet m_DataSet;
        private List<string> m_TablesToIgnore;
        private List<string> m_ColumnsToSum = new List<string>();

        public VDataSetReportDialog(DataSet dataSet)
            : this(dataSet, new List<string>())
        { }

        public VDataSetReportDialog(DataSet dataSet, List<string> tablesToIgnore)
        {
            m_DataSet = dataSet;
            m_TablesToIgnore = tablesToIgnore;
        }

        public string Title { get; set; }

        /// <summary>
        /// Columns whose sums over the rows shown stand under them, wherever the table has them.
        /// </summary>
        public void SetColumnsToSum(params string[] columns)
        {
            m_ColumnsToSum.AddRange(columns);
        }

        /// <summary>
        /// Lets the user pick one of the tables that are not ignored, and shows its rows.
        /// </summary>
        public DialogResult ShowDialog()
        {
            List<string> tables = new List<string>();
            foreach (DataTable table in m_DataSet.Tables)
            {
                if (!m_TablesToIgnore.Contains(table.TableName))
                    tables.Add(table.TableName);
            }

            return ShowTables(tables, "", "", true);
        }

        public DialogResult ShowDialog(string table, string filter)
        {
            return ShowDialog(table, filter, "");
        }

        /// <summary>
        /// Shows the rows of the table that the filter keeps, in the order that sort gives.
        /// </summary>
        public DialogResult ShowDialog(string table, string filter, string sort)
        {
            return ShowTables(new List<string>(new string[] { table }), filter, sort, false);
        }

        private DialogResult ShowTables(List<string> tables, string filter, string sort, bool choice)
        {
            using (Form form = new Form())
            {
                form.Text = Title;
                form.Size = new Size(640, 480);
                form.StartPosition = FormStartPosition.CenterParent;

                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;

                Label lblSums = new Label();
                lblSums.Dock = DockStyle.Bottom;

                ComboBox cbTables = new ComboBox();
                cbTables.Dock = DockStyle.Top;
                cbTables.DropDownStyle = ComboBoxStyle.DropDownList;
                cbTables.Visible = choice;
                cbTables.SelectedIndexChanged += delegate
                {
                    DataView view = new DataView(m_DataSet.Tables[(string)cbTables.SelectedItem], filter, sort, DataViewRowState.CurrentRows);
                    grid.DataSource = view;
                    lblSums.Text = GetSums(view);
                };
                cbTables.Items.AddRange(tables.ToArray());
                if (cbTables.Items.Count > 0)
                    cbTables.SelectedIndex = 0;

                form.Controls.Add(grid);
                form.Controls.Add(cbTables);
                form.Controls.Add(lblSums);
                return form.ShowDialog();
            }
        }

        private string GetSums(DataView view)
        {
            List<string> sums = new List<string>();
            foreach (string column in m_ColumnsToSum)
            {
                if (!view.Table.Columns.Contains(column))
                    continue;

                decimal sum = 0, value;
                foreach (DataRowView row in view)
                {
                    if (VDataHelpers.TryGetValue(row.Row, column, out value))
                        sum += value;
                }
                sums.Add(column + ": " + sum);
            }

            return string.Join("   ", sums.ToArray());
        }
    }
}
