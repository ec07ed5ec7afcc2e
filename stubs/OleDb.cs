// Stand-in for System.Data.OleDb. Mono's OleDb throws "OleDb is not implemented" on every
// connection, and the OLE DB provider and database server the program was written for can't be
// had here. These classes hold just the members the program calls and hand each call on to
// MySqlConnector against MariaDB, so the program's own SQL and procedure calls run unchanged.
using MySqlConnector;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal readonly MySqlConnection Inner;

        public OleDbConnection(string connectionString)
        {
            Inner = new MySqlConnection(connectionString);
        }

        public int ConnectionTimeout => Inner.ConnectionTimeout;

        public OleDbCommand CreateCommand() => new OleDbCommand(this);

        public void Open() => Inner.Open();

        public void Dispose() => Inner.Dispose();
    }

    public class OleDbCommand : IDisposable
    {
        internal readonly MySqlCommand Inner;

        internal OleDbCommand(OleDbConnection connection)
        {
            Connection = connection;
            Inner = connection.Inner.CreateCommand();
        }

        public OleDbConnection Connection { get; }

        public CommandType CommandType
        {
            get => Inner.CommandType;
            set => Inner.CommandType = value;
        }

        public string CommandText
        {
            get => Inner.CommandText;
            set => Inner.CommandText = value;
        }

        public int CommandTimeout
        {
            get => Inner.CommandTimeout;
            set => Inner.CommandTimeout = value;
        }

        // MySqlConnector binds the positional '?' markers in the order the values are added.
        public MySqlParameterCollection Parameters => Inner.Parameters;

        public int ExecuteNonQuery() => Inner.ExecuteNonQuery();

        public void Dispose() => Inner.Dispose();
    }

    public class OleDbDataAdapter
    {
        private readonly MySqlDataAdapter inner;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            inner = new MySqlDataAdapter(selectCommand.Inner);
        }

        public int Fill(DataSet dataSet) => inner.Fill(dataSet);
    }
}
