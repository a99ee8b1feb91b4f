/*
 * Stores parameter statistics in a MySQL table named in DatabaseSettings. Each method sets the
 * shared connection string before running its statement. CreateDatabaseIfNotExists connects
 * without a database name, so it can run before the database exists. Callers therefore run it
 * first, then CreateTableIfNotExists, then UpdateParameterField. Every method turns any exception
 * into false.
 */
using QUADANIX.iEnergyTools.Core.Database;
using MySql.Data.MySqlClient;
using IDataAccess = QUADANIX.iPowerTools.Database.IDataAccess;
using System;
using System.Globalization;

namespace QUADANIX.iEnergyTools.Parameter
{
    public class ParameterLogConnector
    {
        /// <summary>
        /// This one instance serves all three methods, and each method replaces its
        /// ConnectionString before running a statement.
        /// </summary>
        private readonly IDataAccess dataAccess;
        private readonly DatabaseSettings settings;

        public ParameterLogConnector(DatabaseSettings settings)
        {
            this.dataAccess = new MySqlDataAccess();
            this.settings = settings;
        }

        public bool CreateDatabaseIfNotExists()
        {
            try
            {
                dataAccess.ConnectionString = $"Server={settings.ServerName};Uid={settings.UserID};Pwd={settings.Password};";

                // The database name is placed into the statement as it stands, with no quoting.
                string statement = $"create database if not exists {settings.DatabaseName}";

                // Any non-negative result from ExecuteNonQuery is counted as success.
                return dataAccess.ExecuteNonQuery(statement) >= 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool CreateTableIfNotExists()
        {
            try
            {
                dataAccess.ConnectionString = $"Server={settings.ServerName};Uid={settings.UserID};Pwd={settings.Password};Database={settings.DatabaseName}";

                // The primary key takes in the window, tag, name, time unit and log type. So each
                // statistic of a parameter has one row per window, and that row is what "on
                // duplicate key update" in UpdateParameterField targets.
                string statement = $"create table if not exists `{settings.TableName}` " +
                                   $"(`start_time` datetime not null, " +
                                   $"`end_time` datetime not null, " +
                                   $"`parameter_tag_name` varchar(200) not null, " +
                                   $"`parameter_name` varchar(200) not null, " +
                                   $"`value` double not null default 0, " +
                                   $"`time_unit` tinyint not null default 0, " +
                                   $"`parameter_log_type` tinyint not null default 0, " +
                                   $"primary key (`start_time`, `end_time`, `parameter_tag_name`, `parameter_name`, `time_unit`, `parameter_log_type`))";

                return dataAccess.ExecuteNonQuery(statement) >= 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Sends one insert of three rows that differ only in value and parameter_log_type:
        /// Maximum, Average and Minimum. Sending the same window again overwrites value and adds no
        /// rows. For example, a 10:00–11:00 field with Maximum 5.2 updates the Maximum row for that
        /// window to 5.2.
        /// </summary>
        public bool UpdateParameterField(ParameterField field)
        {
            try
            {
                dataAccess.ConnectionString = $"Server={settings.ServerName};Uid={settings.UserID};Pwd={settings.Password};Database={settings.DatabaseName}";

                string parameterName = MySqlHelper.EscapeString(field.ParameterName ?? string.Empty);
                string parameterTagName = MySqlHelper.EscapeString(field.ParameterTagName ?? string.Empty);
                // This format is the literal form MySQL reads for datetime columns.
                string startTime = field.StartTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                string endTime = field.EndTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

                // Names are escaped, and numbers and times are written in the invariant culture,
                // so a comma decimal separator or another calendar can't change the statement.
                string statement = $"insert into `{settings.TableName}` (`start_time`, `end_time`, `parameter_name`, `parameter_tag_name`, `value`, `time_unit`, `parameter_log_type`) values " +
                    //maximum
                   $"('{startTime}', " +
                    $"'{endTime}', " +
                    $"'{parameterName}', '{parameterTagName}', " +
                    $"{field.Maximum.ToString(CultureInfo.InvariantCulture)}, " +
                    $"{(int)field.TimeUnit}, " +
                    $"{(int)ParameterLogType.Maximum}), " +

                    //average
                    $"('{startTime}', " +
                    $"'{endTime}', " +
                    $"'{parameterName}', '{parameterTagName}', " +
                    $"{field.Average.ToString(CultureInfo.InvariantCulture)}, " +
                    $"{(int)field.TimeUnit}, " +
                    $"{(int)ParameterLogType.Average}), " +

                    //minimum
                    $"('{startTime}', " +
                    $"'{endTime}', " +
                    $"'{parameterName}', '{parameterTagName}', " +
                    $"{field.Minimum.ToString(CultureInfo.InvariantCulture)}, " +
                    $"{(int)field.TimeUnit}, " +
                    $"{(int)ParameterLogType.Minimum}) " +

                    $"on duplicate key update `value` = values(`value`);";

                // Returns false if any part of the statement fails, since the exception ends in
                // the catch below.
                return dataAccess.ExecuteNonQuery(statement) >= 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
