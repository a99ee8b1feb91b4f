/*
 * Builds and runs one query that pivots the parameter table. Each output row is a distinct start
 * time, end time and log type within the requested range and time unit. Each requested parameter
 * name becomes a column holding its value. GetReport returns null when no names are given or when
 * anything throws.
 */
using QUADANIX.iEnergyTools.Core.Database;
using MySql.Data.MySqlClient;
using IDataAccess = QUADANIX.iPowerTools.Database.IDataAccess;
using System;
using System.Globalization;
using System.Data;
using System.Linq;

namespace QUADANIX.iEnergyTools.Parameter
{
    public class ParameterReportConnector
    {
        private readonly IDataAccess dataAccess;
        private readonly DatabaseSettings settings;

        public ParameterReportConnector(DatabaseSettings settings)
        {
            this.dataAccess = new MySqlDataAccess();
            this.settings = settings;
        }

        public DataTable GetReport(ParameterReportParam param)
        {
            try
            {
                dataAccess.ConnectionString = $"Server={settings.ServerName};Uid={settings.UserID};Pwd={settings.Password};Database={settings.DatabaseName}";

                // A null ParameterNames throws here, and the catch turns that into null.
                int parameterCount = param.ParameterNames.Length;
                if (parameterCount == 0)
                {
                    return null;
                }

                string fromDateTime = param.FromDateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                string toDateTime = param.ToDateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

                // Dates come back as formatted text, and Type is the numeric log type cast to
                // text.
                string partOfSelectStatement = $"date_format(`parameter`.`start_time`,'%Y-%m-%d %H:%i:%S') as `Start Time`," +
                                               $"date_format(`parameter`.`end_time`,'%Y-%m-%d %H:%i:%S') as `End Time`," +
                                               $"cast(`parameter`.`parameter_log_type` as char(10)) as `Type`";

                // This derived table holds every distinct window and log type in the range. Each
                // parameter is left-joined to it, so a parameter with no row for a key leaves its
                // column null instead of dropping the row. BETWEEN includes both ends of the
                // range.
                string partOfJoinStatement = $"(select distinct `start_time`, `end_time`, `parameter_log_type` from `{settings.TableName}` " +
                                             $"where `start_time` between '{fromDateTime}' and '{toDateTime}' and `time_unit` = {(int)param.TimeUnit}) as `parameter` ";

                for (int index = 0; index < parameterCount; index++)
                {
                    string name = param.ParameterNames[index] ?? string.Empty;
                    // The name serves two roles: with backticks doubled it becomes a table alias,
                    // and escaped it becomes both a string literal and the output column header.
                    // For example, "Flow" gives the alias `Flow` and the header 'Flow'.
                    string identifier = name.Replace("`", "``");
                    string value = MySqlHelper.EscapeString(name);

                    partOfSelectStatement += $", `{identifier}`.`value` as '{value}' ";

                    partOfJoinStatement += $"left join (select `start_time`, `end_time`, `value`, `parameter_name`, `parameter_log_type` from `{settings.TableName}` " +
                                           $"where `start_time` between '{fromDateTime}' and '{toDateTime}' and `time_unit` = {(int)param.TimeUnit} and `parameter_name` = '{value}') " +
                                           $"as `{identifier}` on`parameter`.`start_time` = `{identifier}`.`start_time` and " +
                                           $" `parameter`.`end_time` = `{identifier}`.`end_time` " +
                                           $"and `parameter`.`parameter_log_type` = `{identifier}`.`parameter_log_type` ";
                }

                // Sorting by start time and then log type keeps all rows of one window together.
                string partOfOrderStatement = $" order by `parameter`.`start_time`, `parameter`.`parameter_log_type`";

                string mainStatement =
                    $"select {partOfSelectStatement} from {partOfJoinStatement} {partOfOrderStatement};";

                return dataAccess.ExecuteQuery(mainStatement);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
