/*
 * Stand-in for the Jet OLE DB provider, which Mono lacks: only the members that the data-access
 * layer calls, each handing its work on to Mono.Data.Sqlite. The connection string's Data Source
 * names a SQLite file made from DataAccessLayer/QLSACH.sql; like Jet, a missing file is refused.
 */
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal readonly SqliteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder(connectionString);
            sqlite = new SqliteConnection("Data Source=" + builder.DataSource + ";FailIfMissing=True");
        }

        public void Open()
        {
            sqlite.Open();
        }

        public void Close()
        {
            sqlite.Close();
        }
    }

    public class OleDbDataAdapter
    {
        internal readonly SqliteDataAdapter sqlite;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            sqlite = new SqliteDataAdapter(selectCommandText, selectConnection.sqlite);
        }

        // Parameters of the select command are bound to its ? marks by position.
        public SqliteCommand SelectCommand
        {
            get { return sqlite.SelectCommand; }
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return sqlite.Fill(dataSet, srcTable);
        }
    }

    public class OleDbCommandBuilder
    {
        private readonly SqliteCommandBuilder sqlite;

        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            sqlite = new SqliteCommandBuilder(adapter.sqlite);
        }
    }
}
