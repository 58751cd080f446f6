/*
 * Holds the SQL table names as public static strings, each equal to its own field name, so code
 * can refer to a table through a field instead of a repeated literal.
 */
namespace ValbeNex
{
    public class FumigationTablesName
    {

        #region SQL Access Tables

        public FumigationTablesName()
        {
        }

        /// <summary>
        /// These are static fields rather than constants, so any code can reassign them at runtime
        /// and later readers see the new name.
        /// </summary>
        public static string FumigationListing = "FumigationListing";
        public static string Doc_BL = "Doc_BL";
        public static string FumigationHdr = "FumigationHdr";
        public static string Seafile = "Seafile";
        public static string JCombine = "JCombine";
        public static string Airfile = "Airfile";
        public static string Landfile = "Landfile";
        public static string Jobfile = "Jobfile";
        public static string JContaine = "JContaine";
        public static string Fumigation_Cont = "Fumigation_Cont";

        #endregion
    }
}
