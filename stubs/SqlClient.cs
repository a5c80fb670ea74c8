// SQL Server stand-in: SQL Server can't run on these machines, so this file gives the form the
// few System.Data.SqlClient members it calls and hands each of them on to MySqlConnector, which
// talks to the local MariaDB. Its types shadow System.Data's on purpose (the build sets NoWarn
// CS0436). Not the real SqlClient: only what LogXUser.cs uses is here.
using MySqlConnector;

namespace System.Data.SqlClient
{
    public class SqlConnection
    {
        internal readonly MySqlConnection Connection = new MySqlConnection();

        public string ConnectionString
        {
            get { return Connection.ConnectionString; }
            set { Connection.ConnectionString = value; }
        }

        public void Open()
        {
            Connection.Open();
        }

        public void Close()
        {
            Connection.Close();
        }
    }

    public class SqlCommand
    {
        readonly MySqlCommand command;

        public SqlCommand(string commandText, SqlConnection connection)
        {
            command = new MySqlCommand(commandText, connection.Connection);
        }

        public MySqlParameterCollection Parameters
        {
            get { return command.Parameters; }
        }

        public SqlDataReader ExecuteReader()
        {
            return new SqlDataReader(command.ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            return command.ExecuteNonQuery();
        }
    }

    public class SqlDataReader
    {
        readonly MySqlDataReader reader;

        internal SqlDataReader(MySqlDataReader reader)
        {
            this.reader = reader;
        }

        public object this[string name]
        {
            get { return reader[name]; }
        }

        public bool Read()
        {
            return reader.Read();
        }

        public void Close()
        {
            reader.Close();
        }
    }
}
