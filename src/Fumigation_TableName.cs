/*
 * Holds string constants for the report DataSet's table names and for the source database tables.
 */
namespace ValbeNex
{
	public class Fumigation_TableName
	{
		public const string Fumigation_JPM	= "Fumigation_JPM";
		public const string BranchInfo		= "BranchInfo";

		/// <summary>
		/// Source table names as spelled in the SQL.
		/// </summary>
		public const string Port			= "PORT";
		public const string JobFile			= "JOBFILE";
		public const string SeaFile			= "SEAFILE";
		public const string C2DTLS			= "C2DTLS";
		public const string JCombine		= "JCOMBINE";
		public const string JobTrader		= "JOBTRD";
	}
}
