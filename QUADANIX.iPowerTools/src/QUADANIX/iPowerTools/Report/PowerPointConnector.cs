/*
 * Loads the stored readings for one name and time range from the MySQL table named in
 * DatabaseSettings, and maps each row to a PowerPoint. The connection string and SQL text are
 * rebuilt from the settings on every call and run through the IDataAccess field, which the
 * constructor sets to a MySqlDataAccess.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using QUADANIX.iPowerTools.Common.Element;
using QUADANIX.iPowerTools.Database;
using MySql.Data.MySqlClient;

namespace QUADANIX.iPowerTools.Report
{
    public class PowerPointConnector
    {
        private readonly DatabaseSettings databaseSettings;
        public IDataAccess dataAccess;

        public PowerPointConnector(DatabaseSettings databaseSettings)
        {
            this.databaseSettings = databaseSettings;
            dataAccess = new MySqlDataAccess();
        }

        /// <summary>
        /// Both ends of the range are included, since the query uses between. Any failure,
        /// including a null Name, yields an empty sequence, so an empty result looks the same
        /// whether there was no data or an error.
        /// </summary>
        public IEnumerable<PowerPoint> GetPowerPoints(DataSearch dataSearch)
        {
            try
            {
                string fromDate = dataSearch.FromDateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                string toDate = dataSearch.ToDateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                // The trimmed name is escaped so that a quote inside it cannot close the SQL
                // string literal.
                string name = MySqlHelper.EscapeString(dataSearch.Name.Trim());

                dataAccess.ConnectionString = "Server=" + databaseSettings.ServerName + ";Uid=" + databaseSettings.UserID +
                                              ";Pwd=" + databaseSettings.Password + ";Database=" +
                                              databaseSettings.DatabaseName;

                var sql = "select * from `" + databaseSettings.DatabaseName + "`.`" + databaseSettings.TableName +
                          "` where `date_time` between '" + fromDate + "' and '" + toDate + "' and `name` = '" + name +
                          "'";
                // Each row needs name, date_time, value and status columns, and Status is true
                // only when status equals 1.
                var dataTable = dataAccess.ExecuteQuery(sql);
                // The projection is made into a list here, so a conversion error is caught below.
                var powerPointCollection = dataTable.AsEnumerable()
                    .Select(dataRow => new PowerPoint
                    {
                        Name = Convert.ToString(dataRow["name"]),
                        TimeStamp = Convert.ToDateTime(dataRow["date_time"]),
                        Value = Convert.ToDouble(dataRow["value"]),
                        Status = Convert.ToInt32(dataRow["status"]) == 1
                    }).Where(powerPoint => powerPoint != null).ToList();

                return powerPointCollection;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Message: " + ex.Message, "QUADANIX");
                return Enumerable.Empty<PowerPoint>();
            }
        }
    }
}
