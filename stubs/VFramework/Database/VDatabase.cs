// Stand-in for the maker's VFramework library, which cannot be had. The program kept its data in
// an Access database, which cannot run here; this keeps the data set in a DataSet XML file.
using System.Collections.Generic;
using System.Data;

namespace VFramework.Database
{
    public class VDatabase
    {
        private string m_FileName;
        private List<string> m_ForbiddenTables = new List<string>();

        public VDatabase(string fileName)
        {
            m_FileName = fileName;
        }

        /// <summary>
        /// Tables that the program keeps out of the editors; empty unless the program adds to it.
        /// </summary>
        public List<string> ForbiddenTables
        {
            get { return m_ForbiddenTables; }
        }

        public void FillDataSet(DataSet dataSet)
        {
            dataSet.ReadXml(m_FileName);
            dataSet.AcceptChanges();
        }

        public void SaveDataSet(DataSet dataSet)
        {
            dataSet.WriteXml(m_FileName);

            // Only the tables with changes accept them: under Mono a table that accepts changes
            // resets the lists bound to it, which lose their selection.
            foreach (DataTable table in dataSet.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState != DataRowState.Unchanged)
                    {
                        table.AcceptChanges();
                        break;
                    }
                }
            }
        }
    }
}
