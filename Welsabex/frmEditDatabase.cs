/*
 * Opens an editor over the shared global data set with some tables barred from editing. On
 * closing, the saved setting decides whether pending changes are written to the database, left
 * unsaved, or whether closing is stopped. The table-specific constructor chains to the default
 * one, so the barred list and data bindings are always set first.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using VFramework.Dialogs;
using VFramework.Components;

namespace Welsabex
{
    public partial class frmEditDatabase : Form
    {
        #region Constructors

        public frmEditDatabase()
        {
            InitializeComponent();

            // Copies the database's barred list, so adding these tables leaves that list
            // unchanged.
            List<string> forbiddenTables = new List<string>(Globals.m_Database.ForbiddenTables);
            forbiddenTables.Add("Payments");
            forbiddenTables.Add("Visits");
            forbiddenTables.Add("Working Time");

            forbiddenTables.Add("Receipts");
            forbiddenTables.Add("Receipt Details");

            vDataSetEditor1.FileName = Globals.DATABASE_FILENAME;
            vDataSetEditor1.DataSet = Globals.DataSet;
            vDataSetEditor1.Dictionary = Globals.m_Dictionary;
            vDataSetEditor1.ForbiddenTables = forbiddenTables;
        }

        public frmEditDatabase(DataTable dataTable)
            : this()
        {
            // A null table throws here, before the editor is touched.
            this.Text = dataTable.TableName;
            vDataSetEditor1.FixTableToEdit(dataTable);
        }
        #endregion

        private void frmDatabase_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With nothing unsaved, the form closes without prompting or saving.
            if (!Globals.DataSet.HasChanges())
                return;

            switch (Globals.settings.SaveType)
            {
                // Changes stay in the data set unsaved, and closing proceeds.
                case SaveType.NeverSave: return;

                case SaveType.AlwaysSave:
                    Globals.m_Database.SaveDataSet(Globals.DataSet);
                    break;
                
                case SaveType.AskBeforeSave:
                    DialogResult dr = VMessageBox.Show(Welsabex.Properties.Resources.questionPromptToSave, Welsabex.Properties.Resources.question,
                                                       MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    // Yes saves and then closes, No closes without saving, and Cancel sets
                    // e.Cancel so the form stays open.
                    if (dr == DialogResult.Yes)
                        Globals.m_Database.SaveDataSet(Globals.DataSet);
                    else if (dr == DialogResult.Cancel)
                        e.Cancel = true;

                    break;
            }
        }
    }
}
