/*
 * Central MySQL access layer used by the repositories. Each query method opens its own connection
 * from a named connection string, binds parameters given as {name, DbType, value} triples, runs
 * one command and disposes the connection before returning. Results come back as a filled
 * DataTable, a bool for whether rows were affected, or a string for scalars. Keeping no open
 * connection lets callers group several calls in a TransactionScope, where each new connection can
 * enlist in the ambient transaction.
 */
using MySql.Data.MySqlClient;
using RPMS.Domain.Interfaces;
using System.Configuration;
using System.Data;

namespace RPMS.Data
{
    public class MySqlGenericCommands : IDbGenericCommands
    {
        private readonly string connectionString;

        public MySqlGenericCommands(string connectionName)
        {
            // Read once at construction. If the name is not in the configuration file, the indexer
            // returns null and this line throws.
            connectionString = ConfigurationManager.ConnectionStrings[connectionName].ConnectionString;
        }

        /// <summary>
        /// param must be [name, DbType, value]. A second element that is not a DbType throws an
        /// InvalidCastException.
        /// </summary>
        private void AddDbParameter(MySqlCommand command, object[] param)
        {
            var parameter = command.CreateParameter();
            parameter.ParameterName = param[0].ToString();
            parameter.DbType = (DbType)param[1];
            parameter.Value = param[2];
            command.Parameters.Add(parameter);
        }

        public DataTable Fill(string query, DataTable dtOffice)
        {
            using (MySqlConnection conn = new MySqlConnection(connectionString))
            {
                MySqlDataAdapter sda = new MySqlDataAdapter();
                sda.SelectCommand = new MySqlCommand(query, conn);
                // The adapter opens and closes the connection itself. Rows are added to whatever
                // the passed table already contains.
                sda.Fill(dtOffice);
            }
            return dtOffice;
        }

        public DataTable FillWithParameters(string query, DataTable dtOffice, params object[][] parameters)
        {
            using (MySqlConnection conn = new MySqlConnection(connectionString))
            {
                MySqlDataAdapter sda = new MySqlDataAdapter();
                using MySqlCommand command = sda.SelectCommand = new MySqlCommand(query, conn);

                foreach (var param in parameters)
                {
                    AddDbParameter(sda.SelectCommand, param);
                }

                sda.Fill(dtOffice);
            }

            return dtOffice;
        }

        public bool ExecuteNonQuery(string query, params object[][] parameters)
        {
            using (MySqlConnection connection = new MySqlConnection(connectionString))
            {
                using (MySqlCommand command = new MySqlCommand(query, connection))
                {
                    foreach (var param in parameters)
                    {
                        AddDbParameter(command, param);
                    }
                    connection.Open();

                    // Any positive affected-row count is reported as true; zero rows is false, not
                    // an error.
                    if (command.ExecuteNonQuery() > 0)
                    {
                        return true;
                    }

                    return false;
                }
            }

        }

        public DataTable ExecuteReader(string query, object[][] parameters)
        {
            using (MySqlConnection connection = new MySqlConnection(connectionString))
            {
                using (MySqlCommand command = new MySqlCommand(query, connection))
                {
                    foreach (var param in parameters)
                    {
                        AddDbParameter(command, param);
                    }
                    connection.Open();
                    MySqlDataReader dataReader = command.ExecuteReader();

                    var dataTable = new DataTable();
                    // Loads the full result into memory so the table can still be used after the
                    // connection is disposed.
                    dataTable.Load(dataReader);
                    return dataTable;
                }
            }
        }
        /// <summary>
        /// Returns the first column of the first row as text. When no row is returned the result is
        /// an empty string, and a NULL value also becomes an empty string through DBNull.ToString.
        /// </summary>
        public string ExecuteScalar(string query, params object[][] parameters)
        {
            using (MySqlConnection connection = new MySqlConnection(connectionString))
            {
                using (MySqlCommand command = new MySqlCommand(query, connection))
                {
                    foreach (var param in parameters)
                    {
                        AddDbParameter(command, param);
                    }
                    connection.Open();

                    if (command.ExecuteScalar() != null)
                    {
                        return command.ExecuteScalar().ToString();
                    }

                    return String.Empty;
                }
            }
        }

        /// <summary>
        /// Uses its own connection name instead of the configured one, so a candidate setting can
        /// be tried before it is used. Only MySqlException is turned into false; any other
        /// exception, such as an unknown name, still propagates.
        /// </summary>
        public bool TestConnection(string testConnectionName)
        {
            try
            {
                using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings[testConnectionName].ConnectionString))
                {
                    connection.Open();
                    return true;
                }
            }
            catch (MySqlException)
            {
                return false;
            }
        }
    }
}
