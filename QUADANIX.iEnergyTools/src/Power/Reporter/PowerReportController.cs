/*
 * Turns report query rows into a ReportData tree. Columns 0–3 give the start time, end time, group
 * and device, column 4 the value and column 5 the data type.
 */
using System.Data;

namespace QUADANIX.iEnergyTools.Power.Reporter
{
    public class PowerReportController
    {
        public ReportData GetReportData(DataTable dataTable)
        {
            if (dataTable == null)
            {
                return null;
            }

            var result = new ReportData();
            foreach (DataRow row in dataTable.Rows)
            {
                // A row is skipped when its value or type does not parse. A database null becomes
                // an empty string and so does not parse either.
                if (double.TryParse(row[4].ToString(), out var value) &&
                    int.TryParse(row[5].ToString(), out var dataType))
                {
                    var startTime = row[0].ToString();
                    var endTime = row[1].ToString();
                    var groupName = row[2].ToString();
                    var deviceName = row[3].ToString();

                    // Each indexer creates any missing level, so the first row for a window, group
                    // or device adds it.
                    result[startTime, endTime][groupName][deviceName].Update((PowerDataType)dataType, value);
                }
            }

            // Totals are computed only here, after every row has been added.
            result.Calculate();
            return result;
        }
    }
}
