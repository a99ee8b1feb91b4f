/*
 * Holds the server, login, database and table names that an EnergyConnector is built from, shown
 * as one nested entry in the property grid.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System;
using QUADANIX.ToolExtensions;
using QUADANIX.ToolExtensions.Converter;

namespace QUADANIX.iPowerTools.Database
{
    [Serializable]
    [TypeConverter(typeof(ClassConverter<DatabaseSettings>))]
    public class DatabaseSettings
    {
        /// <summary>
        /// Fixed label shown for the nested entry instead of its values.
        /// </summary>
        public override string ToString()
        {
            return "Database Settings";
        }

        [Description("The name or IP of database server.")]
        public string ServerName { get; set; } = "localhost";

        [Description("Username for login authentication.")]
        public string UserID { get; set; } = "root";

        [Description("Password for login authentication.")]
        public string Password { get; set; } = "<password>";

        [Description("The name of database.")]
        public string DatabaseName { get; set; } = "solar";

        /// <summary>
        /// Hidden from the property grid, so it can be changed only in code; iEnergyLogger sets it
        /// in its property initializer.
        /// </summary>
        [Description("The name of table that data will be logged into.")]
        [Browsable(false)]
        public string TableName { get; set; } = "energy";
    }
}
