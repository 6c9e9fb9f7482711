/*
 * Each test runs on a fresh copy of the data file and works the database editor window: one edit
 * to a grid cell followed by closing under a given save setting, and the tables the editor's list
 * offers. The results are checked through Globals reloaded from the copy, or through the copy's
 * raw bytes.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Xunit;

namespace Welsabex.Tests
{
    public class EditDatabaseTests
    {
        /// <summary>
        /// Changes the first client's first name in the editor's grid, then closes the window
        /// under the given setting.
        /// </summary>
        private static void EditAndClose(SaveType saveType)
        {
            // Globals.settings is shared and TestProgram.Load does not reset it, so the value set
            // here stays for any later test.
            Globals.settings.SaveType = saveType;
            using (frmEditDatabase form = new frmEditDatabase())
            {
                form.Show();
                // Without a name, Find walks the editor's controls depth first and returns the
                // first DataGridView it meets.
                DataGridView grid = TestProgram.Find<DataGridView>(form.vDataSetEditor1);
                // Row 0 must be card 1001 for the first test to pass, because that test reads the
                // change back through that key.
                grid.Rows[0].Cells["First Name"].Value = "Changed";
                form.Close();
            }
        }

        [Fact]
        public void AnEditSavedOnClosingIsLoadedAtTheNextStart()
        {
            TestProgram.Load();
            EditAndClose(SaveType.AlwaysSave);

            // Globals.Load reads again through Globals.m_Database, which still points at the
            // temporary copy, so it sees only what closing wrote there.
            Globals.Load();
            Assert.Equal("Changed", Globals.DataSet.Clients.Rows.Find("1001")["First Name"]);
        }

        [Fact]
        public void NeverSaveLeavesTheFileAsItWas()
        {
            string fileName = TestProgram.Load();
            // Comparing the file's bytes holds only if closing writes nothing to the file, or
            // writes it back byte for byte the same.
            byte[] before = File.ReadAllBytes(fileName);

            EditAndClose(SaveType.NeverSave);

            Assert.Equal(before, File.ReadAllBytes(fileName));
        }

        [Fact]
        public void OffersTheTablesThatAreNotForbiddenOrTheFixedOneAlone()
        {
            TestProgram.Load();
            // Empty tables with these names are added so the editor's list would show them unless
            // they were left out. Only Users is made forbidden, yet the expected list names just
            // four tables, so the editor itself is expected to drop the others.
            foreach (string table in new[] { "Payments", "Visits", "Working Time", "Receipts", "Receipt Details", "Users" })
                Globals.DataSet.Tables.Add(table);
            Globals.m_Database.ForbiddenTables.Add("Users");

            using (frmEditDatabase form = new frmEditDatabase())
            {
                form.Show();
                Assert.Equal(new[] { "Clients", "Services", "Client Subscriptions", "Sales" },
                             TestProgram.Find<ComboBox>(form.vDataSetEditor1).Items.Cast<string>());
            }

            // When the editor is given one table, it is expected to hide the list, leave it empty,
            // and bind the grid to that same table object.
            using (frmEditDatabase form = new frmEditDatabase(Globals.DataSet.Services))
            {
                form.Show();
                ComboBox tables = TestProgram.Find<ComboBox>(form.vDataSetEditor1);
                Assert.False(tables.Visible);
                Assert.Empty(tables.Items);
                Assert.Same(Globals.DataSet.Services, TestProgram.Find<DataGridView>(form.vDataSetEditor1).DataSource);
            }
        }
    }
}
