// Stand-in for the company's RankAlpha library (DBComponents.DBMethods): it is not in this
// repository, so this small replacement does the work the fumigation module asks of it.
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace RankAlpha.Library.DBComponents
{
    public class DBMethods
    {
        /// <summary>The open connection; UpdateFumigationTables hands it to its SqlCommands.</summary>
        public SqlConnection MSSQLConnection;

        /// <summary>
        /// Opens a connection to the database that appSettings[setting] names, on the server of
        /// the SqlServer setting. Returns false when it cannot connect.
        /// </summary>
        public bool OpenDBConnection(string setting)
        {
            try
            {
                MSSQLConnection = new SqlConnection(ConfigurationManager.AppSettings["SqlServer"] +
                    ";Initial Catalog=" + ConfigurationManager.AppSettings[setting]);
                MSSQLConnection.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>True when every table exists in the connected database.</summary>
        public bool CheckDBTable(string[] tables)
        {
            try
            {
                foreach (string table in tables)
                {
                    SqlCommand command = new SqlCommand("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE UPPER(TABLE_NAME) = UPPER(@TABLE_NAME)", MSSQLConnection);
                    command.Parameters.AddWithValue("@TABLE_NAME", table);
                    if (Convert.ToInt32(command.ExecuteScalar()) == 0)
                        return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Runs the query and puts its rows in ds.Tables[tableName] in place of the rows the table
        /// held; columns the table already has stay. Returns false when the query fails.
        /// </summary>
        public bool GetTableRecords(string tableName, string sql, ref DataSet ds)
        {
            try
            {
                if (ds.Tables.Contains(tableName))
                    ds.Tables[tableName].Clear();
                new SqlDataAdapter(sql, MSSQLConnection).Fill(ds, tableName);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
