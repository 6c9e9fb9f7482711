/*
 * Builds the club's in-memory data set in code: four tables, each with fixed columns and a
 * single-column primary key, added in a set order. The client subscription table is a plain
 * DataTable whose columns the set's constructor adds. The other three tables are subclasses that
 * build their own columns and expose some of them by property. The set starts empty; Globals.Load
 * fills it from the data file.
 */
using System;
using System.Data;

namespace Welsabex
{
    /// <summary>
    /// The club's database: its clients, services, the clients' subscriptions and the sales.
    /// </summary>
    public class WelsabexDataSet : DataSet
    {
        private ClientsDataTable m_Clients = new ClientsDataTable();
        private ServicesDataTable m_Services = new ServicesDataTable();
        /// <summary>
        /// This is a plain DataTable, so its columns are read by name, as the main window does with
        /// "Client ID" or "End Date".
        /// </summary>
        private DataTable m_ClientSubscriptions = new DataTable("Client Subscriptions");
        private SalesDataTable m_Sales = new SalesDataTable();

        public WelsabexDataSet()
        {
            DataSetName = "WelsabexDataSet";

            // Both payment dialogs read the main window's grid of these rows by position, so the
            // column order is fixed.
            DataColumn id = m_ClientSubscriptions.Columns.Add("ID", typeof(int));
            m_ClientSubscriptions.Columns.Add("Subscription", typeof(string));
            m_ClientSubscriptions.Columns.Add("Start Time", typeof(DateTime));
            m_ClientSubscriptions.Columns.Add("End Time", typeof(DateTime));
            m_ClientSubscriptions.Columns.Add("Visits Remaining", typeof(int));
            m_ClientSubscriptions.Columns.Add("Client ID", typeof(string));
            m_ClientSubscriptions.Columns.Add("Start Date", typeof(DateTime));
            m_ClientSubscriptions.Columns.Add("End Date", typeof(DateTime));
            // ID has no auto-increment, so each new row must bring its own ID; a second row with
            // the same ID is refused with a constraint error.
            m_ClientSubscriptions.PrimaryKey = new DataColumn[] { id };

            // Table names must be unique within the set, and adding a table that already belongs
            // to a set throws.
            Tables.Add(m_Clients);
            Tables.Add(m_Services);
            Tables.Add(m_ClientSubscriptions);
            Tables.Add(m_Sales);
        }

        public ClientsDataTable Clients
        {
            get { return m_Clients; }
        }

        public ServicesDataTable Services
        {
            get { return m_Services; }
        }

        /// <summary>
        /// An empty Visits Remaining means unlimited visits; Start Time and End Time are the hours
        /// of the day the subscription is good for.
        /// </summary>
        public DataTable ClientSubscriptions
        {
            get { return m_ClientSubscriptions; }
        }

        public SalesDataTable Sales
        {
            get { return m_Sales; }
        }

        #region Tables

        public class ClientsDataTable : DataTable
        {
            public ClientsDataTable()
                : base("Clients")
            {
                // The ID is the client's card number.
                DataColumn id = Columns.Add("ID", typeof(string));
                Columns.Add("First Name", typeof(string));
                Columns.Add("Family Name", typeof(string));
                Columns.Add("Birth Date", typeof(DateTime));
                Columns.Add("Warning", typeof(string));
                // Card numbers are the key, so two clients cannot share one; a repeated card
                // number is rejected when its row is added.
                PrimaryKey = new DataColumn[] { id };
            }

            public DataColumn Birth_DateColumn
            {
                get { return Columns["Birth Date"]; }
            }
        }

        public class ServicesDataTable : DataTable
        {
            public ServicesDataTable()
                : base("Services")
            {
                DataColumn name = Columns.Add("Name", typeof(string));
                Columns.Add("Time1", typeof(DateTime));
                Columns.Add("Time2", typeof(DateTime));
                Columns.Add("Time3", typeof(DateTime));
                Columns.Add("Price1", typeof(decimal));
                Columns.Add("Price2", typeof(decimal));
                Columns.Add("Price3", typeof(decimal));
                // Services are keyed by name, and a sale stores that name as plain text in Item,
                // so renaming a service leaves past sales unchanged.
                PrimaryKey = new DataColumn[] { name };
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public DataRow this[int index]
            {
                // Returns the row at that position in the table's row order; an index outside 0 to
                // Rows.Count - 1 throws.
                get { return Rows[index]; }
            }
        }

        public class SalesDataTable : DataTable
        {
            public SalesDataTable()
                : base("Sales")
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                // With seed 1 and the default step of 1, rows added with a null ID get 1, 2, 3 and
                // so on, as Admit in the main window relies on.
                id.AutoIncrement = true;
                id.AutoIncrementSeed = 1;
                Columns.Add("Date", typeof(DateTime));
                Columns.Add("Item", typeof(string));
                Columns.Add("Total", typeof(decimal));
                PrimaryKey = new DataColumn[] { id };
            }

            public DataColumn DateColumn
            {
                get { return Columns["Date"]; }
            }

            public DataColumn TotalColumn
            {
                get { return Columns["Total"]; }
            }
        }

        #endregion
    }
}
