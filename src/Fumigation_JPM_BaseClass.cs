/*
 * Builds and fills the two-table DataSet behind a fumigation job report. A caller gets empty
 * tables from InitReportDataset, loads raw rows for one job, branch and sub-job into a second
 * DataSet with LoadRecord, then copies them across with AssignReportRecord. Both DataSets use the
 * table names in Fumigation_TableName, and that shared naming is how AssignReportRecord pairs each
 * output table with its input table. The delete and copy steps catch exceptions, show them in a
 * message box and return false instead of throwing.
 */
using System;
using System.Data;
using System.Configuration;
using System.Windows.Forms;
using RankAlpha.Library.DBComponents;
using RankAlpha.Library_Resources;

namespace ValbeNex
{
	public class Fumigation_JPM_BaseClass
	{
		RankAlpha.Library.DBComponents.DBMethods DBConnect = new DBMethods();
		RankAlpha.Library.DBComponents.DBMethods TableDBConnect = new DBMethods();
		/// <summary>
		/// Name of the database holding the PORT table, read from the TableDB app setting and used
		/// as a database prefix in LoadRecord's port joins.
		/// </summary>
		string Master_DB = String.Format("{0}", ConfigurationSettings.AppSettings["TableDB"]);

		public Fumigation_JPM_BaseClass(DBMethods DBConnection, DBMethods TableDBConnection)
		{
			DBConnect = DBConnection;
			TableDBConnect = TableDBConnection;
		}

		/// <summary>
		/// Returns a DataSet with no rows, whose table names and columns are exactly what
		/// AssignReportRecord fills.
		/// </summary>
		public DataSet InitReportDataset()
		{
			DataSet Temp_DS = new DataSet();
			Temp_DS.Tables.Add(ReportHeader());
			Temp_DS.Tables.Add(ReportBranchInfo());
			return Temp_DS;
		}

		#region INIT REPORT TABLE 

		#region for report header

		/// <summary>
		/// Defines the report's main table with one column per job field; Weight and Volume are
		/// double, the two dates are DateTime, and every other column is string.
		/// </summary>
		DataTable ReportHeader()
		{
			DataTable dtRecord = new DataTable(Fumigation_TableName.Fumigation_JPM);

			dtRecord.Columns.Add("Job_No", typeof(string));
			dtRecord.Columns.Add("Branch", typeof(string));
			dtRecord.Columns.Add("L_Code", typeof(string));
			dtRecord.Columns.Add("L_Name", typeof(string));
			dtRecord.Columns.Add("L_Add1", typeof(string));
			dtRecord.Columns.Add("L_Add2", typeof(string));
			dtRecord.Columns.Add("L_Add3", typeof(string));
			dtRecord.Columns.Add("L_Add4", typeof(string));
			dtRecord.Columns.Add("O_Code", typeof(string));
			dtRecord.Columns.Add("O_Name", typeof(string));
			dtRecord.Columns.Add("O_Add1", typeof(string));
			dtRecord.Columns.Add("O_Add2", typeof(string));
			dtRecord.Columns.Add("O_Add3", typeof(string));
			dtRecord.Columns.Add("O_Add4", typeof(string));
			dtRecord.Columns.Add("Good_Desc1", typeof(string));
			dtRecord.Columns.Add("Good_Desc2", typeof(string));
			dtRecord.Columns.Add("Weight", typeof(double));
			dtRecord.Columns.Add("Weight_Unit", typeof(string));
			dtRecord.Columns.Add("Volume", typeof(double));
			dtRecord.Columns.Add("Volume_Unit", typeof(string));
			dtRecord.Columns.Add("Export_Date", typeof(DateTime));
			dtRecord.Columns.Add("Treatment_Date", typeof(DateTime));
            dtRecord.Columns.Add("Treatment_Time", typeof(string));
            dtRecord.Columns.Add("Treatment_Place", typeof(string));
			dtRecord.Columns.Add("Load_Port", typeof(string));
			dtRecord.Columns.Add("Disch_Port", typeof(string));
			dtRecord.Columns.Add("Via_Port", typeof(string));
			dtRecord.Columns.Add("Load_Desc", typeof(string));
			dtRecord.Columns.Add("Disch_Desc", typeof(string));
			dtRecord.Columns.Add("Via_Desc", typeof(string));
			dtRecord.Columns.Add("Transport_Mode", typeof(string));
			return dtRecord;
		}

		#endregion for report header

		#region for branch info

		/// <summary>
		/// Defines the table of company details printed with the report, filled from the branch's
		/// row in the company table.
		/// </summary>
		DataTable ReportBranchInfo()
		{
			DataTable dtRecord = new DataTable(Fumigation_TableName.BranchInfo);

			dtRecord.Columns.Add("Branch", typeof(string));
			dtRecord.Columns.Add("Company_Name", typeof(string));
			dtRecord.Columns.Add("Company_Add1", typeof(string));
			dtRecord.Columns.Add("Company_Add2", typeof(string));
			dtRecord.Columns.Add("Company_Add3", typeof(string));
			dtRecord.Columns.Add("Company_Tel", typeof(string));
			dtRecord.Columns.Add("Company_Fax", typeof(string));
			return dtRecord;
		}

		#endregion for branch info

		#endregion INIT REPORT TABLE

		#region RETRIEVE SETTING RECORD

		/// <summary>
		/// Doubles each single quote so a value can sit inside a SQL string literal, e.g. O'Neil
		/// becomes O''Neil; null passes through and then concatenates as an empty string.
		/// </summary>
		static string SqlQuote(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Fills dsRecord with the job rows and then the branch's company rows, returning false at
		/// the first failed query, and finally trims the job table to one row. Because the WHERE
		/// clause tests JC.SUB_JOB, a job with no JCOMBINE row for that sub-job returns nothing,
		/// even though JCOMBINE is outer-joined.
		/// </summary>
		public bool LoadRecord(string Job_No, string BranchID, string Sub_Job, ref DataSet dsRecord)
		{
			string SQLCmd = "";
			SQLCmd =
				"SELECT J.*," +
                    "C2DTLS.EXP_DATE, "+
					"LT.NAME AS L_NAME, " +
					"LT.ADDRESS1 AS L_ADD1, " +
					"LT.ADDRESS2 AS L_ADD2, " +
					"LT.ADDRESS3 AS L_ADD3, " +
					"LT.ADDRESS4 AS L_ADD4, " +
					"OT.NAME AS O_NAME, " +
					"OT.ADDRESS1 AS O_ADD1, " +
					"OT.ADDRESS2 AS O_ADD2, " +
					"OT.ADDRESS3 AS O_ADD3, " +
					"OT.ADDRESS4 AS O_ADD4, " +
					"SF.VESSEL_ID, " +
					"JC.WEIGHT, " +
					"JC.WT_UNIT, " +
					"JC.VOLUME, " +
					"JC.VOL_UNIT, " +
					"SF.DISC_PORT, " +
					"PD.DESC1 AS DISC_PORT_DESC, " +
					"SF.LOAD_PORT, " +
					"SF.VIA_PORT, " +
					"PD2.DESC1 AS LOAD_PORT_DESC, " +
					"PD3.DESC1 AS VIA_PORT_DESC " +
					"FROM JOBFILE AS J " +
					"LEFT OUTER JOIN JCOMBINE AS JC ON JC.JOB_NO = J.JOB_NO AND JC.BRANCH = J.BRANCH " +
                    "LEFT OUTER JOIN C2DTLS AS C2DTLS ON C2DTLS.JOB_NO = J.JOB_NO AND C2DTLS.BRANCH = J.BRANCH " +
					"LEFT OUTER JOIN SEAFILE AS SF ON SF.JOB_NO = J.JOB_NO AND SF.BRANCH = J.BRANCH AND SF.SUB_JOB = JC.SUB_JOB " +
					"LEFT OUTER JOIN JOBTRD AS OT ON JC.JOB_NO = OT.JOB_NO AND JC.BRANCH = OT.BRANCH AND OT.CATEGORY = '2' AND JC.SUB_JOB = OT.SUB_JOB " +
					"LEFT OUTER JOIN JOBTRD AS LT ON JC.JOB_NO = LT.JOB_NO AND JC.BRANCH = LT.BRANCH AND LT.CATEGORY = '1' AND JC.SUB_JOB = LT.SUB_JOB " +
					"LEFT OUTER JOIN " + Master_DB + ".dbo.PORT AS PD ON PD.CODE = SF.DISC_PORT " +
					"LEFT OUTER JOIN " + Master_DB + ".dbo.PORT AS PD2 ON PD2.CODE = SF.LOAD_PORT " +
					"LEFT OUTER JOIN " + Master_DB + ".dbo.PORT AS PD3 ON PD3.CODE = SF.VIA_PORT " +
					"WHERE J.JOB_NO = '" + SqlQuote(Job_No) +
				"' AND J.BRANCH = '" + SqlQuote(BranchID) +
				"' AND JC.SUB_JOB = '" + SqlQuote(Sub_Job) + "'";

			bool Judgement = DBConnect.GetTableRecords(Fumigation_TableName.Fumigation_JPM, SQLCmd, ref dsRecord);
			if (Judgement == false)
				return false;

            // The company table's name comes from the CompanyTable app setting, with surrounding
            // spaces trimmed.
            SQLCmd =
                "SELECT * FROM "+ ConfigurationSettings.AppSettings["CompanyTable"].Trim()  +
                " WHERE BRANCH = '" + SqlQuote(BranchID) + "'";
			Judgement = DBConnect.GetTableRecords(Fumigation_TableName.BranchInfo, SQLCmd, ref dsRecord);
			if (Judgement == false)
				return false;

			// The result of LoadRecord is whatever the trimming step reports.
			return DeleteExtraRecord(ref dsRecord);
		}

		/// <summary>
		/// Keeps only the last row of the job table. The loop calls Delete on indexes from 0 while
		/// the index is below Count - 1, so with 3 rows it deletes 0 and 1, and with 0 or 1 rows it
		/// does nothing. AcceptChanges then commits the deletions.
		/// </summary>
		public bool DeleteExtraRecord(ref DataSet dsRecord)
		{
			bool judge = false;
			int Records = 0;
			try
			{
				while (dsRecord.Tables[Fumigation_TableName.Fumigation_JPM].Rows.Count - 1 > Records)
				{
					dsRecord.Tables[Fumigation_TableName.Fumigation_JPM].Rows[Records].Delete();
					Records++;
				}

				dsRecord.Tables[Fumigation_TableName.Fumigation_JPM].AcceptChanges();
				judge = true;
			}
			catch (Exception er)
			{
				// On error judge stays false, so the caller sees a failure after the message is
				// closed.
				MessageBox.Show(er.Source + "\n" + er.Message, "Delete Record", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return judge;
		}

		#endregion RETRIEVE SETTING RECORD

		#region ASSIGN RECORD TO REPORT

		/// <summary>
		/// Walks the output tables and fills each one from the input table of the same name. Tables
		/// with other names are skipped, and the first failing copy stops the walk with false.
		/// </summary>
		public bool AssignReportRecord(DataSet OutputTable, DataSet InputTable)
		{
			foreach (DataTable Dr in OutputTable.Tables)
			{
				switch (Dr.TableName)
				{
					case Fumigation_TableName.Fumigation_JPM:
						if (AssignHeaderRecord(InputTable.Tables[Dr.TableName], Dr) == false)
							return false;
						break;

					case Fumigation_TableName.BranchInfo:
						if (AssignBranchInfoRecord(InputTable.Tables[Dr.TableName], Dr) == false)
							return false;
						break;
				}
			}
			return true;
		}

		// for report header
		bool AssignHeaderRecord(DataTable InputTable, DataTable OutputTable)
		{
			bool judge = false;
			try
			{
				// Copies each input row into a new report row, mapping query column names to
				// report names. A missing column or a failed conversion jumps to the catch, and
				// rows already added stay in the output table.
				foreach (DataRow DR in InputTable.Rows)
				{
					DataRow NewTbl = OutputTable.NewRow();
					NewTbl["Job_No"]		= DR["JOB_NO"];
					NewTbl["Branch"]		= DR["BRANCH"];
					NewTbl["L_Code"]		= DR["L_TRADER"];
					NewTbl["L_Name"]		= DR["L_NAME"];
					NewTbl["L_Add1"]		= DR["L_ADD1"];
					NewTbl["L_Add2"]		= DR["L_ADD2"];
					NewTbl["L_Add3"]		= DR["L_ADD3"];
					NewTbl["L_Add4"]		= DR["L_ADD4"];
					NewTbl["O_Code"]		= DR["O_TRADER"];
					NewTbl["O_Name"]		= DR["O_NAME"];
					NewTbl["O_Add1"]		= DR["O_ADD1"];
					NewTbl["O_Add2"]		= DR["O_ADD2"];
					NewTbl["O_Add3"]		= DR["O_ADD3"];
					NewTbl["O_Add4"]		= DR["O_ADD4"];
					NewTbl["Good_Desc1"]	= DR["GOOD_DESC1"];
					NewTbl["Good_Desc2"]	= DR["GOOD_DESC2"];
					NewTbl["Weight"]		= DR["WEIGHT"];
					NewTbl["Weight_Unit"]	= DR["WT_UNIT"];
					NewTbl["Volume"]		= DR["VOLUME"];
					NewTbl["Volume_Unit"]	= DR["VOL_UNIT"];
					NewTbl["Export_Date"]	= DR["EXP_DATE"];
					// The query supplies no treatment details, so the date defaults to the current
					// time and the time and place are left blank.
					NewTbl["Treatment_Date"]= DateTime.Now;
					NewTbl["Treatment_Time"]= "";
					NewTbl["Treatment_Place"]= "";
					NewTbl["Load_Port"]		= DR["LOAD_PORT"];
					NewTbl["Disch_Port"]	= DR["DISC_PORT"];
					NewTbl["Via_Port"]		= DR["VIA_PORT"];
					NewTbl["Load_Desc"]		= DR["LOAD_PORT_DESC"];
					NewTbl["Disch_Desc"]	= DR["DISC_PORT_DESC"];
					NewTbl["Via_Desc"]		= DR["VIA_PORT_DESC"];
					// Transport mode comes from the TRPT_MODE column of JOBFILE, which reaches the
					// result through J.*.
					NewTbl["Transport_Mode"]= DR["TRPT_MODE"];
					OutputTable.Rows.Add(NewTbl);
				}
				judge = true;
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Source + "\n" + er.Message, "Assign Header Record", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			return judge;
		}

		// for branch info
		bool AssignBranchInfoRecord(DataTable InputTable, DataTable OutputTable)
		{
			bool judge = false;
			try
			{
				// Copies each company row into the branch table; the CTRL_CHAR value goes through
				// RASecurity.EnDecrypt and is trimmed to give the company name.
				foreach (DataRow DR in InputTable.Rows)
				{
					DataRow NewTbl = OutputTable.NewRow();
					// The report's Branch column is filled from SMKBRANCH, not from the BRANCH
					// column used in the query.
					NewTbl["Branch"]		= DR["SMKBRANCH"];
                NewTbl["Company_Name"] = RASecurity.EnDecrypt(DR["CTRL_CHAR"].ToString()).Trim();
					NewTbl["Company_Add1"]	= DR["ADDRESS1"];
					NewTbl["Company_Add2"]	= DR["ADDRESS2"];
					NewTbl["Company_Add3"]	= DR["ADDRESS3"];
					NewTbl["Company_Tel"]	= DR["TEL_NO"];
					NewTbl["Company_Fax"]	= DR["FAX_NO"];
					OutputTable.Rows.Add(NewTbl);
				}

				judge = true;
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Source + "\n" + er.Message, "Assign Branch Info Record", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			return judge;
		}

		#endregion ASSIGN RECORD TO REPORT
	}
}
