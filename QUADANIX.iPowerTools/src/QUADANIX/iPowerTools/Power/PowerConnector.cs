/*
 * Runs one SQL statement per method against the database described by DatabaseSettings. Before
 * running, each method rebuilds the dataAccess connection string. A method returns true for a
 * non-negative ExecuteNonQuery result, and false after writing any exception to debug output.
 * ActionPowerLogger calls them in order: create the database, create the table, then insert. Each
 * step needs the one before it, because the later connection strings and the insert name the
 * database.
 */
using QUADANIX.iPowerTools.Common.Element;
using QUADANIX.iPowerTools.Database;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Text;

namespace QUADANIX.iPowerTools.Power
{
    public class PowerConnector
    {
        private readonly DatabaseSettings databaseSettings;
        /// <summary>
        /// The field is public and assignable, and the constructor sets it to MySqlDataAccess.
        /// Every method overwrites its ConnectionString before use.
        /// </summary>
        public IDataAccess dataAccess;

        public PowerConnector(DatabaseSettings databaseSettings)
        {
            this.databaseSettings = databaseSettings;
            dataAccess = new MySqlDataAccess();
        }

        public bool CreateDatabaseIfNotExists()
        {
            try
            {
                // There is no Database key here, because the database may not exist yet.
                dataAccess.ConnectionString =
                    $"Server={databaseSettings.ServerName};" +
                    $"Uid={databaseSettings.UserID};" +
                    $"Pwd={databaseSettings.Password};";

                string query = "create database if not exists " +
                               $"{databaseSettings.DatabaseName}";

                // Any non-negative count counts as success, so a statement that reports zero
                // affected rows still returns true.
                return dataAccess.ExecuteNonQuery(query) >= 0;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Message: " + ex.Message, "QUADANIX");
                return false;
            }
        }

        public bool CreateTableIfNotExists()
        {
            try
            {
                dataAccess.ConnectionString =
                    $"Server={databaseSettings.ServerName};" +
                    $"Uid={databaseSettings.UserID};" +
                    $"Pwd={databaseSettings.Password};" +
                    $"Database={databaseSettings.DatabaseName}";

                // The primary key on (date_time, name) allows one row per name per second, and
                // each of the two columns also gets its own index.
                string query = "create table if not exists `" + databaseSettings.TableName + "` (" +
                               "`date_time` datetime not null, " +
                               "`name` varchar(200) not null, " +
                               "`value` double not null, " +
                               "`status` tinyint(1) not null, " +
                               "primary key (`date_time`, `name`), " +
                               "index `idx_" + databaseSettings.TableName + "_date_time` ( `date_time` ), " +
                               "index `idx_" + databaseSettings.TableName + "_name` ( `name` ))";

                return dataAccess.ExecuteNonQuery(query) >= 0;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Message: " + ex.Message, "QUADANIX");
                return false;
            }
        }

        public bool Update(IEnumerable<PowerPoint> powerPoints)
        {
            try
            {
                dataAccess.ConnectionString =
                    $"Server={databaseSettings.ServerName};" +
                    $"Uid={databaseSettings.UserID};" +
                    $"Pwd={databaseSettings.Password};" +
                    $"Database={databaseSettings.DatabaseName}";

                // One timestamp at second precision is shared by every row in the batch; the
                // PowerPoint TimeStamp is not used.
                string dateTimeNow = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

                var query = new StringBuilder("insert into `" +
                                              $"{databaseSettings.DatabaseName}`.`{databaseSettings.TableName}` " +
                                              "(" +
                                              "`date_time`" + ", " +
                                              "`name`" + ", " +
                                              "`value`" + ", " +
                                              "`status`" +
                                              ") values ");

                var strings = new List<string>();
                foreach (PowerPoint powerPoint in powerPoints)
                {
                    int status = powerPoint.Status ? 1 : 0;
                    // A null name becomes an empty string and is escaped. The value uses the
                    // invariant culture, so the decimal separator is a dot. For example, Meter1 at
                    // 230.5 with good status gives ('<now>', 'Meter1', 230.5, 1).
                    string name = MySqlHelper.EscapeString(powerPoint.Name ?? "");
                    string value = powerPoint.Value.ToString(CultureInfo.InvariantCulture);
                    strings.Add($"('{dateTimeNow}', '{name}', {value}, {status})");
                }

                query.Append(string.Join(", ", strings));

                // Writing the same name twice within the same second overwrites that row's value
                // and status instead of failing on the primary key.
                query.Append(
                    " on duplicate key update `value` = values(`value`), `status` = values(`status`);");

                return dataAccess.ExecuteNonQuery(query.ToString()) >= 0;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Message: " + ex.Message, "QUADANIX");
                return false;
            }
        }
    }
}
