/*
 * Names a fresh database for each instance and offers two SQL paths: Query fills a DataTable from
 * inside that database, while OnServer connects without one and returns a single scalar, which is
 * how Dispose drops it.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using QUADANIX.iEnergyTools.Core.Database;

namespace Demo.Tests
{
    /// <summary>A database of its own on the local MariaDB, dropped when the test ends.</summary>
    internal sealed class Database : IDisposable
    {
        public const string Password = "YOUR_DB_PASSWORD";

        /// <summary>
        /// Only the name is made here, "test_" and 12 hex digits of a new GUID; nothing is created
        /// on the server, so Query fails until something creates the database.
        /// </summary>
        public Database(string table)
        {
            Settings = new DatabaseSettings
            {
                ServerName = "localhost",
                UserID = "root",
                Password = Password,
                DatabaseName = "test_" + Guid.NewGuid().ToString("N").Substring(0, 12),
                TableName = table,
            };
        }

        public DatabaseSettings Settings { get; }

        public DataTable Query(string sql)
        {
            var table = new DataTable();
            using (var adapter = new MySqlDataAdapter(sql, $"Server=localhost;Uid=root;Pwd={Password};Database={Settings.DatabaseName}"))
            {
                adapter.Fill(table);
            }

            return table;
        }

        /// <summary>
        /// "if exists" keeps Dispose from failing when the test never created the database.
        /// </summary>
        public void Dispose() => OnServer($"drop database if exists `{Settings.DatabaseName}`");

        public object OnServer(string sql)
        {
            using (var connection = new MySqlConnection($"Server=localhost;Uid=root;Pwd={Password}"))
            {
                connection.Open();
                // ExecuteScalar gives the first column of the first row, or null when there is
                // none, as for a drop statement.
                return new MySqlCommand(sql, connection).ExecuteScalar();
            }
        }
    }
}
