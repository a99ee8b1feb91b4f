using System;
using System.Globalization;

using QUADANIX.iEnergyTools.Core.Database;
using MySql.Data.MySqlClient;
using IDataAccess = QUADANIX.iPowerTools.Database.IDataAccess;

namespace QUADANIX.iEnergyTools.Power
{
    /// <summary>
    /// Provides connection in the database, which contains information about calculated energy.
    /// </summary>
    public class PowerLogConnector
    {
        private readonly IDataAccess dataAccess;
        private readonly DatabaseSettings settings;

        /// <summary>
        /// Instantiates a new instance of the <see cref="PowerLogConnector"/> class.
        /// </summary>
        /// <param name="settings">The <see cref="DatabaseSettings"/> object.</param>
        public PowerLogConnector(DatabaseSettings settings)
        {
            dataAccess = new MySqlDataAccess();
            this.settings = settings;
        }

        /// <summary>
        /// Creates (if not exists) new database with specified database name.
        /// Using only one time when configure.
        /// </summary>
        /// <returns><b>True</b> if success or not exist, <b>false</b> if failure.</returns>
        public bool CreateDatabaseIfNotExists()
        {
            try
            {
                // This connects without a Database entry, since the database may not exist yet.
                dataAccess.ConnectionString = $"Server={settings.ServerName};" +
                                              $"Uid={settings.UserID};" +
                                              $"Pwd={settings.Password};";

                // Backticks inside the name are doubled so the name stays a single quoted
                // identifier.
                string createQuery = $"create database if not exists `{EscapeIdentifier(settings.DatabaseName)}`";

                // The result of ExecuteNonQuery can be 0 when the database already exists, so any
                // non-negative result counts as success. Any exception is reported as false.
                return dataAccess.ExecuteNonQuery(createQuery) >= 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Creates (if not exists) new table with the specific table name.
        /// Using only one time when configure.
        /// </summary>
        /// <returns><b>True</b> if success or not exist, <b>false</b> if failure.</returns>
        public bool CreateTableIfNotExists()
        {
            try
            {
                dataAccess.ConnectionString = $"Server={settings.ServerName};" +
                                              $"Uid={settings.UserID};" +
                                              $"Pwd={settings.Password};" +
                                              $"Database={settings.DatabaseName}";

                // The primary key covers every column except value. That makes the key fields the
                // identity of a row, which the upsert in UpdateDataField relies on.
                string createQuery = $"create table if not exists `{EscapeIdentifier(settings.TableName)}` (" +
                                     $"`start_time` datetime not null, " +
                                     $"`end_time` datetime not null, " +
                                     $"`group_name` varchar(200) not null, " +
                                     $"`device_name` varchar(200) not null, " +
                                     $"`device_tag_name` varchar(200) not null, " +
                                     $"`value` double not null default 0, " +
                                     $"`direction` tinyint not null default 0, " +
                                     $"`data_type` tinyint not null default 0, " +
                                     $"`time_unit` tinyint not null default 0, " +
                                     "primary key (" +
                                     $"`start_time`, `end_time`, `group_name`, `device_name`, `device_tag_name`, `direction`, `data_type`, `time_unit`))";

                return dataAccess.ExecuteNonQuery(createQuery) >= 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the last value of the specified <see cref="PowerField"/>.
        /// </summary>
        /// <param name="field">The <see cref="PowerField"/> to get.</param>
        /// <returns>The last value of the <see cref="PowerField"/>.</returns>
        public double GetValue(PowerField field)
        {
            try
            {
                dataAccess.ConnectionString = $"Server={settings.ServerName};" +
                                              $"Uid={settings.UserID};" +
                                              $"Pwd={settings.Password};" +
                                              $"Database={settings.DatabaseName}";

                // Times are formatted to whole seconds, so a PowerField time must match the stored
                // second exactly. String fields are escaped before being put into the quoted
                // literals.
                string selectQuery = $"select `value` from `{EscapeIdentifier(settings.TableName)}` where " +
                                     $"`start_time` = '{field.StartTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)}' and " +
                                     $"`end_time` = '{field.EndTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)}' and " +
                                     $"`group_name` = '{Escape(field.GroupName)}' and " +
                                     $"`device_name` = '{Escape(field.DeviceName)}' and " +
                                     $"`device_tag_name` = '{Escape(field.DeviceTagName)}' and " +
                                     $"`direction` = {(int)field.Direction} and " +
                                     $"`data_type` = {(int)field.DataType} and " +
                                     $"`time_unit` = {(int)field.TimeUnit};";

                object value = dataAccess.ExecuteScalarQuery(selectQuery);
                // A missing row, a NULL, or any failure all yield 0, so callers cannot tell "no
                // record" from "zero energy".
                return value is null ? 0 : Convert.ToDouble(value);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Inserts/updates the specified <see cref="PowerField"/> to database with the new value.
        /// If <see cref="PowerField"/> object doesn't exist then insert else update exist record.
        /// </summary>
        /// <param name="field">The <see cref="PowerField"/> to insert/update.</param>
        /// <returns><b>True</b> if success, <b>false</b> if failure.</returns>
        public bool UpdateDataField(PowerField field)
        {
            try
            {
                dataAccess.ConnectionString = $"Server={settings.ServerName};" +
                                              $"Uid={settings.UserID};" +
                                              $"Pwd={settings.Password};" +
                                              $"Database={settings.DatabaseName}";

                // The invariant culture keeps a '.' decimal separator. A comma-decimal culture
                // would otherwise produce invalid SQL such as "1,5".
                string value = field.Value.ToString(CultureInfo.InvariantCulture);
                // This is an upsert. A row that matches on every key column has only its value
                // overwritten.
                string updateQuery = $"insert into `{EscapeIdentifier(settings.TableName)}` (" +
                                          $"`start_time`, " +
                                          $"`end_time`, " +
                                          $"`group_name`, " +
                                          $"`device_name`, " +
                                          $"`device_tag_name`, " +
                                          $"`value`, " +
                                          $"`direction`, " +
                                          $"`data_type`, " +
                                          $"`time_unit`) values (" +
                                          $"'{field.StartTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)}', " +
                                          $"'{field.EndTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)}', " +
                                          $"'{Escape(field.GroupName)}', " +
                                          $"'{Escape(field.DeviceName)}', " +
                                          $"'{Escape(field.DeviceTagName)}', " +
                                          $"{value}, " +
                                          $"{(int)field.Direction}, " +
                                          $"{(int)field.DataType}, " +
                                          $"{(int)field.TimeUnit}) " +
                                          $"on duplicate key update `value` = {value};";

                return dataAccess.ExecuteNonQuery(updateQuery) >= 0;
            }
            catch
            {
                return false;
            }
        }

        private static string Escape(string value)
        {
            return MySqlHelper.EscapeString(value ?? string.Empty);
        }

        private static string EscapeIdentifier(string value)
        {
            return (value ?? string.Empty).Replace("`", "``");
        }
    }
}
