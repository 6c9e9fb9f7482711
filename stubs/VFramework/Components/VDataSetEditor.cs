// Stand-in for the maker's VFramework library, which cannot be had: an editor of a data set's
// tables, a choice of table above an editable grid of its rows.
#region Using Directives

using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace VFramework.Components
{
    public class VDataSetEditor : UserControl
    {
        private ComboBox m_cbTables;
        private DataGridView m_Grid;
        private DataSet m_DataSet;
        private List<string> m_ForbiddenTables;
        private DataGridViewAutoSizeColumnsMode m_AutoSizeColumnsMode;

        public VDataSetEditor()
        {
            m_Grid = new DataGridView();
            m_Grid.Dock = DockStyle.Fill;
            m_cbTables = new ComboBox();
            m_cbTables.Dock = DockStyle.Top;
            m_cbTables.DropDownStyle = ComboBoxStyle.DropDownList;
            m_cbTables.SelectedIndexChanged += delegate { m_Grid.DataSource = m_DataSet.Tables[(string)m_cbTables.SelectedItem]; };

            // Mono's grid fails to size columns while they are added beside its new-row line, so
            // each column is given the mode once the table is bound.
            m_Grid.DataBindingComplete += delegate
            {
                foreach (DataGridViewColumn column in m_Grid.Columns)
                    column.AutoSizeMode = (DataGridViewAutoSizeColumnMode)m_AutoSizeColumnsMode;
            };

            // A change to a row that the table already holds reaches the data set at once, so that
            // closing the window right after an edit finds it.
            m_Grid.CellValueChanged += delegate(object sender, DataGridViewCellEventArgs e)
            {
                DataRowView row = e.RowIndex >= 0 ? m_Grid.Rows[e.RowIndex].DataBoundItem as DataRowView : null;
                if (row != null && !row.IsNew)
                    row.EndEdit();
            };

            Controls.Add(m_Grid);
            Controls.Add(m_cbTables);
        }

        #region Properties

        public DataSet DataSet
        {
            get { return m_DataSet; }
            set { m_DataSet = value; FillTables(); }
        }

        /// <summary>
        /// Tables that are not offered for editing.
        /// </summary>
        public List<string> ForbiddenTables
        {
            get { return m_ForbiddenTables; }
            set { m_ForbiddenTables = value; FillTables(); }
        }

        public DataGridViewAutoSizeColumnsMode AutoSizeColumnsMode
        {
            get { return m_AutoSizeColumnsMode; }
            set { m_AutoSizeColumnsMode = value; }
        }

        public string FileName { get; set; }

        public string Password { get; set; }

        public VDictionary Dictionary { get; set; }

        public Color DataRowEditorBackColor { get; set; }

        public Color DataRowEditorInformationBackColor { get; set; }

        #endregion

        /// <summary>
        /// Edits this table alone, with no choice of another.
        /// </summary>
        public void FixTableToEdit(DataTable table)
        {
            m_cbTables.Items.Clear();
            m_cbTables.Visible = false;
            m_Grid.DataSource = table;
        }

        private void FillTables()
        {
            m_cbTables.Items.Clear();
            m_Grid.DataSource = null;
            if (m_DataSet == null)
                return;

            foreach (DataTable table in m_DataSet.Tables)
            {
                if (m_ForbiddenTables == null || !m_ForbiddenTables.Contains(table.TableName))
                    m_cbTables.Items.Add(table.TableName);
            }

            if (m_cbTables.Items.Count > 0)
                m_cbTables.SelectedIndex = 0;
        }
    }
}
