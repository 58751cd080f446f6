/*
 * Builds the data of the Fumigation JPM report from the test database and checks it. Report opens
 * a SystemDB connection on the UI thread and makes an empty report dataset with InitReportDataset.
 * It then loads the job's records with LoadRecord and copies them into the report with
 * AssignReportRecord, and each step must return true.
 */
using System;
using System.Data;
using System.Linq;
using RankAlpha.Library.DBComponents;
using Xunit;

namespace ValbeNex.Tests
{
	public class JpmReportTests
	{
		static DataSet Report(string job)
		{
			DataSet report = null;
			Ui.Run(() =>
			{
				DBMethods db = new DBMethods();
				Assert.True(db.OpenDBConnection("SystemDB"));
				Fumigation_JPM_BaseClass jpm = new Fumigation_JPM_BaseClass(db, db);
				DataSet records = new DataSet();
				report = jpm.InitReportDataset();
				Assert.True(jpm.LoadRecord(job, "001", "00", ref records));
				Assert.True(jpm.AssignReportRecord(report, records));
			});
			return report;
		}

		[Fact]
		public void ReportDataHoldsTheJobAndTheBranch()
		{
			DataSet report = Report("SE26/0001");
			DataRow job = report.Tables["Fumigation_JPM"].Rows.Cast<DataRow>().Single();
			Assert.Equal(new object[] { "SE26/0001", "GLOVETECH INDUSTRIES SDN BHD", "SELANGOR", "MEDSUPPLY PTY LTD", "AUSTRALIA", "RUBBER GLOVES",
				5400.0, "KG", 33.5, DateTime.Today.AddDays(3), "MYPKG", "PORT KLANG", "SYDNEY", "SINGAPORE", "SEA" },
				new[] { "Job_No", "L_Name", "L_Add4", "O_Name", "O_Add4", "Good_Desc1", "Weight", "Weight_Unit", "Volume", "Export_Date",
					"Load_Port", "Load_Desc", "Disch_Desc", "Via_Desc", "Transport_Mode" }.Select(c => job[c]));
			DataRow branch = report.Tables["BranchInfo"].Rows.Cast<DataRow>().Single();
			Assert.Equal(new object[] { "001", "Valbe Freight Forwarding Sdn Bhd", "3 JALAN PELABUHAN", "03-31761234" },
				new[] { "Branch", "Company_Name", "Company_Add1", "Company_Tel" }.Select(c => branch[c]));
		}

		[Fact]
		public void UnknownJobGivesNoReportRow()
		{
			// LoadRecord and AssignReportRecord still succeed for an unknown job, and only the
			// report table stays empty.
			Assert.Empty(Report("XX26/9999").Tables["Fumigation_JPM"].Rows);
		}

		[Fact]
		public void OfSeveralMatchingRowsOnlyTheLastIsKept()
		{
			// DeleteExtraRecord needs no database, so the class is built with null connections;
			// Rows.Add puts each letter into Job_No, as read back below.
			DataSet records = new Fumigation_JPM_BaseClass(null, null).InitReportDataset();
			foreach (string job in new[] { "A", "B", "C" })
				records.Tables["Fumigation_JPM"].Rows.Add(job);
			records.AcceptChanges();
			Assert.True(new Fumigation_JPM_BaseClass(null, null).DeleteExtraRecord(ref records));
			Assert.Equal("C", records.Tables["Fumigation_JPM"].Rows.Cast<DataRow>().Single()["Job_No"]);
		}
	}
}
