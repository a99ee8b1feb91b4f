/*
 * Builds MySQL statements from DatabaseSettings and runs them through an IDataAccess, setting a
 * new connection string on every call. Callers create the database, then the table, then insert a
 * point, as iPriceLogger's Log does. Each method reports success as a bool and turns any exception
 * into false plus a debug line. Identifiers are quoted with backticks and escaped, and the point's
 * name goes through MySqlHelper.EscapeString.
 */
using QUADANIX.iPowerTools.Common.Element;
using QUADANIX.iPowerTools.Database;
using System;
using System.Diagnostics;
using System.Globalization;
using MySql.Data.MySqlClient;

namespace QUADANIX.iPowerTools.Price
{
	public class PriceConnector
	{
		readonly DatabaseSettings databaseSettings;
		public IDataAccess dataAccess;

		public PriceConnector(DatabaseSettings databaseSettings)
		{
			this.databaseSettings = databaseSettings;
			dataAccess = new MySqlDataAccess();
		}

		public bool CreateDatabaseIfNotExists()
		{
			try
			{
				// The database may not exist yet, so this connection string leaves out Database.
				dataAccess.ConnectionString = "Server=" + databaseSettings.ServerName + ";" + "Uid=" +
				                              databaseSettings.UserID + ";Pwd=" + databaseSettings.Password + ";";
				var commandText = "create database if not exists `" + EscapeIdentifier(databaseSettings.DatabaseName) + "`";
				return dataAccess.ExecuteNonQuery(commandText) >= 0;
			}
			catch (Exception e)
			{
				Debug.WriteLine("Message: " + e.Message, "QUADANIX");
				return false;
			}
		}

		public bool CreateTableIfNotExists()
		{
			try
			{
				dataAccess.ConnectionString = "Server=" + databaseSettings.ServerName + ";" + "Uid=" +
				                              databaseSettings.UserID + ";Pwd=" + databaseSettings.Password +
				                              ";Database=" + databaseSettings.DatabaseName;
				var tableName = EscapeIdentifier(databaseSettings.TableName);
				var commandText =
					"create table if not exists `"
					+ tableName
					+ "` (`date_time` datetime not null, `name` varchar(200) not null, `value` double not null, primary key (`date_time`, `name`), index `idx_"
					+ tableName + "_date_time` ( `date_time` ), index `idx_" + tableName
					+ "_name` ( `name` ))";
				return dataAccess.ExecuteNonQuery(commandText) >= 0;
			}
			catch (Exception e)
			{
				Debug.WriteLine("Message: " + e.Message, "QUADANIX");
				return false;
			}
		}

		public bool Update(EnergyPoint energyPoint)
		{
			try
			{
				dataAccess.ConnectionString = "Server=" + databaseSettings.ServerName + ";" + "Uid=" +
				                              databaseSettings.UserID + ";Pwd=" + databaseSettings.Password +
				                              ";Database=" + databaseSettings.DatabaseName;
				// On a repeated (date_time, name) key the row keeps the larger of the old and new
				// value: a stored 5.2 and a new 4.0 leave 5.2.
				var commandText =
					"insert into `" + EscapeIdentifier(databaseSettings.DatabaseName) + "`.`" + EscapeIdentifier(databaseSettings.TableName) +
					"` (`date_time`, `name`, `value`) values " +
					string.Format(CultureInfo.InvariantCulture, "('{0:yyyy-MM-dd HH:mm:ss}', '{1}', {2}) ",
						energyPoint.StartTime, MySqlHelper.EscapeString(energyPoint.Name ?? string.Empty), energyPoint.Energy) +
					"on duplicate key update `value` = if(`value` > values(`value`), `value`, values(`value`));";
				return dataAccess.ExecuteNonQuery(commandText) >= 0;
			}
			catch (Exception e)
			{
				Debug.WriteLine("Message: " + e.Message, "QUADANIX");
				return false;
			}
		}

		private static string EscapeIdentifier(string identifier)
		{
			// Doubling a backtick keeps it inside the quoted name, so a`b becomes a``b; null
			// becomes an empty name.
			return (identifier ?? string.Empty).Replace("`", "``");
		}
	}
}
