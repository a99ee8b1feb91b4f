/*
 * Runs SQL text against MySQL behind the IDataAccess interface. Each method builds its own
 * connection from ConnectionString and a text command, then returns one of four results: rows
 * affected, one DataTable, a DataSet or a single value. ConnectionString is the only shared state
 * and must be set before any call. The parameterised ExecuteNonQuery finds the "@name" tokens in
 * the query with a regex and binds the arguments to them in order.
 */
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;

namespace QUADANIX.iPowerTools.Database
{
    /// <summary>
    /// Each call opens and disposes its own connection, so no connection is shared between calls.
    /// </summary>
    public class MySqlDataAccess : IDataAccess
    {


        #region Methods

        /// <summary>
        /// Read on every call, so a change takes effect on the next call.
        /// </summary>
        public string ConnectionString { get; set; }



        public int ExecuteNonQuery(string query)
        {
            // Disposing the connection at the end of the using closes it even when the command
            // throws, so the exception reaches the caller with nothing left open.
            using (var conn = new MySqlConnection(ConnectionString))
            {
                conn.Open();
                using (var cmd = new MySqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = query;
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        public int ExecuteNonQuery(string query, params object[] parameters)
        {
            using (var conn = new MySqlConnection(ConnectionString))
            {
                conn.Open();
                using (var cmd = new MySqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = query;

                    // Every "@" followed by word characters counts, repeated names included, e.g.
                    // "UPDATE t SET a=@a WHERE id=@id" yields [@a, @id].
                    var lstParameter = Regex.Matches(query, @"@\w+").Cast<Match>();
                    var arrParameter = lstParameter.Select(x => x.Value).ToArray();
                    // A count mismatch throws before the command runs, e.g. two names with three
                    // values; a query with no names and no values passes and runs with no
                    // parameters.
                    if (parameters.Length == arrParameter.Length)
                    {
                        for (var i = 0; i < parameters.Length; ++i)
                        {
                            // Values are matched to names by position, so the arguments must
                            // follow the order the names appear in the query.
                            cmd.Parameters.AddWithValue(arrParameter[i], parameters[i]);
                        }
                        return cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        throw new ArgumentException();
                    }
                }
            }
        }

        public DataTable ExecuteQuery(string query)
        {
            using (var conn = new MySqlConnection(ConnectionString))
            {
                conn.Open();
                using (var cmd = new MySqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = query;

                    using (var da = new MySqlDataAdapter(cmd))
                    {
                        var dt = new DataTable();
                        // Fill(DataTable) reads only the first result set; ExecuteQueryMulti keeps
                        // the rest.
                        da.Fill(dt);

                        return dt;
                    }
                }
            }
        }

        /// <summary>
        /// Fills one DataTable per result set when the query returns several results.
        /// </summary>
        public DataSet ExecuteQueryMulti(string query)
        {
            using (var conn = new MySqlConnection(ConnectionString))
            {
                using (var cmd = new MySqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = query;
                    conn.Open();
                    using (var da = new MySqlDataAdapter(cmd))
                    {
                        var ds = new DataSet();
                        // Each result set becomes its own table in order, named Table, Table1,
                        // Table2 and so on.
                        da.Fill(ds);
                        return ds;
                    }
                }
            }
        }

        /// <summary>
        /// A SQL NULL in the first cell comes back as DBNull rather than null, so callers must
        /// check for both before casting.
        /// </summary>
        public object ExecuteScalarQuery(string query)
        {
            using (var conn = new MySqlConnection(ConnectionString))
            {
                conn.Open();
                using (var cmd = new MySqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = query;

                    // Returns the first column of the first row, or null when there are no rows.
                    return cmd.ExecuteScalar();
                }
            }
        }

        #endregion

    }
}
