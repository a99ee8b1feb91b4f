/*
 * Builds MySQL report queries over the energy table named in DatabaseSettings and returns the
 * results as DataTables. GetPowerReport lists individual rows, with each value scaled by its
 * direction column. GetGroupReport pivots the data so that each requested group becomes a column
 * summed per time slot, with a Total column added. Both methods rebuild the connection string from
 * settings on every call. Both return null when no groups are given or when any exception is
 * thrown. Group names are escaped as literals with MySqlHelper.EscapeString and as identifiers by
 * doubling backticks.
 */
using System;
using System.Globalization;
using System.Data;
using System.Linq;

using QUADANIX.iEnergyTools.Core.Database;
using MySql.Data.MySqlClient;
using IDataAccess = QUADANIX.iPowerTools.Database.IDataAccess;

namespace QUADANIX.iEnergyTools.Power
{
    /// <summary>
    /// Provides connection in the database with retrieve report.
    /// </summary>
    public class PowerReportConnector
    {
        /// <summary>
        /// Created once in the constructor; each report method resets its connection string before
        /// running a query.
        /// </summary>
        private readonly IDataAccess dataAccess;
        private readonly DatabaseSettings settings;

        /// <summary>
        /// Instantiates a new instance of the <see cref="PowerReportConnector"/> class.
        /// </summary>
        /// <param name="settings">The <see cref="DatabaseSettings"/> object.</param>
        public PowerReportConnector(DatabaseSettings settings)
        {
            dataAccess = new MySqlDataAccess();
            this.settings = settings;
        }

        /// <summary>
        /// Gets the power information by the specified <see cref="PowerReportParam"/>.
        /// </summary>
        /// <param name="param">The <see cref="PowerReportParam"/></param>
        /// <returns>The <see cref="DataTable"/> contains power information.</returns>
        public DataTable GetPowerReport(PowerReportParam param)
        {
            try
            {
                dataAccess.ConnectionString = $"Server={settings.ServerName};" +
                                              $"Uid={settings.UserID};" +
                                              $"Pwd={settings.Password};" +
                                              $"Database={settings.DatabaseName}";

                // A null GroupNames throws here, and the catch also turns that into null.
                if (param.GroupNames.Length == 0) return null; // Return if there are not any groups we need to select.

                // Invariant culture and the yyyy-MM-dd HH:mm:ss pattern make the literals compare
                // correctly against datetime columns whatever the local culture is.
                var fromDateTime = param.FromDateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                var toDateTime = param.ToDateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

                // The between clause is inclusive, so a row starting exactly at ToDateTime is
                // included. The group names {"A","B"} become in ('A','B').
                string selectQuery = $"select date_format(`start_time`,'%Y-%m-%d %H:%i:%S') as `start_time`, date_format(`end_time`,'%Y-%m-%d %H:%i:%S') as `end_time`, `group_name`, `device_name`, `value` * `direction` as `value`, `data_type` from `{EscapeIdentifier(settings.TableName)}` " +
                                     $"where `start_time` between '{fromDateTime}' and '{toDateTime}' and `time_unit` = {(int)param.TimeUnit} and " +
                                     $"`group_name` in ('{string.Join("','", param.GroupNames.Select(Escape))}')";

                return dataAccess.ExecuteQuery(selectQuery);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the group information by the specified <see cref="PowerReportParam"/>.
        /// </summary>
        /// <param name="param">The <see cref="PowerReportParam"/>.</param>
        /// <returns>The <see cref="DataTable"/> contains group information.</returns>
        public DataTable GetGroupReport(PowerReportParam param)
        {
            try
            {
                dataAccess.ConnectionString = $"Server={settings.ServerName};" +
                                              $"Uid={settings.UserID};" +
                                              $"Pwd={settings.Password};" +
                                              $"Database={settings.DatabaseName}";

                int groupCount = param.GroupNames.Length;
                if (groupCount == 0) return null; // Return if there are not any groups we need to select.

                var fromDateTime = param.FromDateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                var toDateTime = param.ToDateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

                string tableName = EscapeIdentifier(settings.TableName);
                // These output columns come from the driving table of distinct slots; data_type is
                // cast to text and named Type.
                string startEndTime = "date_format(`device`.`start_time`,'%Y-%m-%d %H:%i:%S') as `Start Time`," +
                                      "date_format(`device`.`end_time`,'%Y-%m-%d %H:%i:%S') as `End Time`," +
                                      "cast(`device`.`data_type` as char(10)) as `Type`,";
                string sumQuery = string.Empty;
                string name = string.Empty;
                // The driving table holds each distinct start, end and data-type combination in
                // range, so every slot appears once, even when some groups have no rows for it.
                string tableQueries = $"(select distinct `start_time`, `end_time`, `data_type` from `{tableName}` " +
                                      $"where `start_time` between '{fromDateTime}' and '{toDateTime}' and `time_unit` = {(int)param.TimeUnit}) as `device` ";
                // For groups A and B, the select reads "+ ifnull(`A`.`value`, 0) +
                // ifnull(`B`.`value`, 0) as `Total`, ifnull(`A`.`value`, 0) as `A`,
                // ifnull(`B`.`value`, 0) as `B`". A slot with no row for a group therefore counts
                // 0 for that group.
                for (int i = 0; i < groupCount; i++)
                {
                    // The group name serves as both the subquery alias and the output column name,
                    // so it is escaped as an identifier here and as a string literal in the where
                    // clause.
                    string alias = EscapeIdentifier(param.GroupNames[i]);
                    sumQuery += $" + ifnull(`{alias}`.`value`, 0) ";
                    name += $", ifnull(`{alias}`.`value`, 0) as `{alias}` ";
                    // Sums value times direction over all devices of the group for each slot and
                    // data type. The join on start, end and data type attaches that sum to the
                    // matching driving row.
                    tableQueries += $"left join (select `start_time`, `end_time`, `group_name`, `data_type`, sum(`value` * `direction`) as `value` from `{tableName}` " +
                                    $"where `start_time` between '{fromDateTime}' and '{toDateTime}' and `time_unit` = {(int)param.TimeUnit} " +
                                    $"and `group_name` = '{Escape(param.GroupNames[i])}' " +
                                    "group by `start_time`, `end_time`, `group_name`, `data_type`) " +
                                    $"as `{alias}` on `device`.`start_time` = `{alias}`.`start_time` and " +
                                    $" `device`.`end_time` = `{alias}`.`end_time` and `device`.`data_type` = `{alias}`.`data_type` ";
                }

                // Rows come out in time order, with the data types of one slot kept together.
                string orderQuery = " order by `device`.`start_time`, `device`.`data_type`";
                string getDataTableQuery = $"select {startEndTime} {sumQuery} as `Total` {name} from {tableQueries} {orderQuery};";

                return dataAccess.ExecuteQuery(getDataTableQuery);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Treats null as empty, then escapes quotes and other special characters for use inside
        /// single-quoted SQL literals.
        /// </summary>
        private static string Escape(string value)
        {
            return MySqlHelper.EscapeString(value ?? string.Empty);
        }

        /// <summary>
        /// Doubling each backtick lets a name keep one inside a backtick-quoted identifier; for
        /// example, a`b becomes a``b.
        /// </summary>
        private static string EscapeIdentifier(string value)
        {
            return (value ?? string.Empty).Replace("`", "``");
        }
    }
}
