/*
 * Holds the connection values and log table name for a database, each with a default; the class is
 * serializable and uses a generic class converter for editing.
 */
using QUADANIX.ToolExtensions.Converter;
using System;
using System.ComponentModel;

namespace QUADANIX.iEnergyTools.Core.Database
{
    /// <summary>
    /// Provides database settings.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ClassConverter<DatabaseSettings>))]
    public class DatabaseSettings
    {
        /// <summary>
        /// Returns a fixed label, so the displayed text never shows any setting value, including
        /// the password.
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
        public string Password { get; set; } = "YOUR_PASSWORD";

        [Description("The name of database.")]
        public string DatabaseName { get; set; } = "solar";

        /// <summary>
        /// Hidden from property browsers, so this value is not offered for editing there.
        /// </summary>
        [Description("The name of table that data will be logged into.")]
        [Browsable(false)]
        public string TableName { get; set; } = "energy";
    }
}
