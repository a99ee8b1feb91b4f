/*
 * Database access contract: commands return affected-row counts, queries return tables or sets of
 * tables, and scalar queries a single value.
 */
using System.Data;

namespace QUADANIX.iPowerTools.Database
{
    public interface IDataAccess
    {
        string ConnectionString { get; set; }

        int ExecuteNonQuery(string query);

        int ExecuteNonQuery(string query, params object[] parameters);

        DataTable ExecuteQuery(string query);

        DataSet ExecuteQueryMulti(string query);

        object ExecuteScalarQuery(string query);
    }
}
