/*
 * Writes energy readings into a MySQL table, creating the database and the table when they do not
 * exist. Each method rebuilds the shared connection string of dataAccess before running its
 * statement. CreateDatabaseIfNotExists must run first, because it connects without selecting a
 * database, while the other two methods connect to the configured database. Every method turns any
 * exception into a debug message and returns false.
 */
using System.Diagnostics;
using System.Globalization;
using QUADANIX.iPowerTools.Database;
using MySql.Data.MySqlClient;

namespace QUADANIX.iPowerTools.Energy
{
    public class EnergyConnector
    {
        private readonly DatabaseSettings databaseSettings;
        public IDataAccess dataAccess;

        public EnergyConnector(DatabaseSettings databaseSettings)
        {
            this.databaseSettings = databaseSettings;
            dataAccess = new MySqlDataAccess();
        }

        public bool CreateDatabaseIfNotExists()
        {
            try
            {
                dataAccess.ConnectionString =
                    string.Format("Server={0};Uid={1};Pwd={2};",
                        databaseSettings.ServerName, databaseSettings.UserID, databaseSettings.Password);
                var createDatabaseSql = "create database if not exists " + databaseSettings.DatabaseName;
                var r = dataAccess.ExecuteNonQuery(createDatabaseSql);
                // Any non-negative result from the statement counts as success.
                return (r >= 0);
            }
            catch (System.Exception e)
            {
                Debug.WriteLine("Message: " + e.Message, "QUADANIX");
                return false;
            }
        }

        public bool CreateTableIfNotExists()
        {
            try
            {
                dataAccess.ConnectionString = string.Format("Server={0};Uid={1};Pwd={2};Database={3}",
                    databaseSettings.ServerName, databaseSettings.UserID, databaseSettings.Password,
                    databaseSettings.DatabaseName);
                // The composite primary key allows only one row per name and start time, and the
                // upsert in Update relies on that.
                var createTableSql =
                    "create table if not exists `" + databaseSettings.TableName + 
                    "` (`date_time` datetime not null, `name` varchar(200) not null, `value` double not null, primary key (`date_time`, `name`), index `idx_" + databaseSettings.TableName + "_date_time` ( `date_time` ), index `idx_" + databaseSettings.TableName + "_name` ( `name` ))";
                var r = dataAccess.ExecuteNonQuery(createTableSql);
                return ( r >= 0 );
            }
            catch (System.Exception e)
            {
                Debug.WriteLine("Message: " + e.Message, "QUADANIX");
                return false;
            }
        }

        public bool Update(Common.Element.EnergyPoint energyPoint)
        {
            try
            {
                dataAccess.ConnectionString = string.Format("Server={0};Uid={1};Pwd={2};Database={3}",
                    databaseSettings.ServerName, databaseSettings.UserID, databaseSettings.Password,
                    databaseSettings.DatabaseName);
                // InvariantCulture keeps the decimal point as a dot and writes the time in MySQL's
                // datetime text form. The name is escaped before it is placed in quotes. When a
                // row for this time and name already exists, the larger value wins: a stored 12.5
                // stays 12.5 against a new 10, while a new 15 replaces it.
                var insertRecordSql =
                    "insert into `" + databaseSettings.DatabaseName + "`.`" + 
                    databaseSettings.TableName + "` (`date_time`, `name`, `value`) values " +
                    string.Format(CultureInfo.InvariantCulture, "('{0:yyyy-MM-dd HH:mm:ss}', '{1}', {2}) ", energyPoint.StartTime,
                    MySqlHelper.EscapeString(energyPoint.Name ?? string.Empty), energyPoint.Energy) +
                    "on duplicate key update `value` = if(`value` > values(`value`), `value`, values(`value`));";
                var r = dataAccess.ExecuteNonQuery(insertRecordSql);
                return (r >= 0);
            }
            catch (System.Exception e)
            {
                Debug.WriteLine("Message: " + e.Message, "QUADANIX");
                return false;
            }
        }
    }
}
