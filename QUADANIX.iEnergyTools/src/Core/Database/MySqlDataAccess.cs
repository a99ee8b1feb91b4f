/*
 * Runs SQL text against MySQL, opening a fresh connection from ConnectionString on every call and
 * disposing it with the command before returning, so no connection is held between calls and
 * ConnectionString must be set before the first call. Each method builds a text command the same
 * way and differs only in how it executes it: affected-row count, parameterised affected-row
 * count, one table, several tables or a single value. ConnectionString is the only state the
 * methods share.
 */
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;
using IDataAccess = QUADANIX.iPowerTools.Database.IDataAccess;

namespace QUADANIX.iEnergyTools.Core.Database
{
    /// <summary>
    /// Provides interface to manipulate database.
    /// </summary>
    public class MySqlDataAccess : IDataAccess
    {
        /// <summary>
        /// Gets or sets connection string to database.
        /// </summary>
        public string ConnectionString { get; set; }

        public int ExecuteNonQuery(string query)
        {
            using (var connection = new MySqlConnection(this.ConnectionString))
            {
                connection.Open();

                using (var command = new MySqlCommand())
                {
                    command.Connection = connection;

                    command.CommandType = CommandType.Text;

                    command.CommandText = query;

                    return command.ExecuteNonQuery();
                }
            }
        }

        public int ExecuteNonQuery(string query, params object[] parameters)
        {
            using (var connection = new MySqlConnection(this.ConnectionString))
            {
                connection.Open();

                using (var command = new MySqlCommand())
                {
                    command.Connection = connection;

                    command.CommandType = CommandType.Text;

                    command.CommandText = query;

                    // Each "@" followed by word characters is collected in the order it appears in
                    // the query.
                    var parameterNames = Regex.Matches(query, @"@\w+").Cast<Match>().Select(x => x.Value).ToArray();

                    // A count mismatch throws before the command runs, so nothing is executed.
                    if (parameters.Length != parameterNames.Length)
                    {
                        throw new ArgumentException();
                    }

                    for (int i = 0; i < parameters.Length; i++)
                    {
                        command.Parameters.AddWithValue(parameterNames[i], parameters[i]);
                    }

                    return command.ExecuteNonQuery();
                }
            }
        }

        public DataTable ExecuteQuery(string query)
        {
            using (var connection = new MySqlConnection(this.ConnectionString))
            {
                connection.Open();

                using (var command = new MySqlCommand())
                {
                    command.Connection = connection;

                    command.CommandType = CommandType.Text;

                    command.CommandText = query;

                    using (var adapter = new MySqlDataAdapter(command))
                    {
                        var dataTable = new DataTable();

                        // The adapter runs the command on the connection opened above and loads
                        // the rows of the first result set into the table.
                        adapter.Fill(dataTable);

                        return dataTable;
                    }
                }
            }
        }

        public DataSet ExecuteQueryMulti(string query)
        {
            using (var connection = new MySqlConnection(this.ConnectionString))
            {
                using (var command = new MySqlCommand())
                {
                    command.Connection = connection;

                    command.CommandType = CommandType.Text;

                    command.CommandText = query;

                    connection.Open();

                    using (var adapter = new MySqlDataAdapter(command))
                    {
                        var set = new DataSet();

                        // Each result set of a multi-statement query becomes its own table in the
                        // set, in order.
                        adapter.Fill(set);

                        return set;
                    }
                }
            }
        }

        public object ExecuteScalarQuery(string query)
        {
            using (var connection = new MySqlConnection(this.ConnectionString))
            {
                connection.Open();

                using (var command = new MySqlCommand())
                {
                    command.Connection = connection;

                    command.CommandType = CommandType.Text;

                    command.CommandText = query;

                    // Returns the first column of the first row, or null when the query yields no
                    // rows.
                    return command.ExecuteScalar();
                }
            }
        }
    }
}
