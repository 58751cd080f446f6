// Stand-in for the company's RankAlpha library (SMK_DBComponents.SMK_DBPara).
using System.Configuration;

namespace RankAlpha.Library.SMK_DBComponents
{
    public class SMK_DBPara
    {
        /// <summary>The database type from App.config, for example MSSQL.</summary>
        public static string DBType = ConfigurationManager.AppSettings["DBType"];
    }
}
