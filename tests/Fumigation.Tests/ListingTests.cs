/*
 * Opens the fumigation listing inside an MDI main window and checks startup, the date search, the
 * filter, and the rules of Preview, Print and Exit. Each test makes its own Listing, which closes
 * and disposes the main window at the end of its using block. Filtered jobs are read from the
 * listing's FumigationListing table rather than from the grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace ValbeNex.Tests
{
	public class ListingTests
	{
		[Fact]
		public void StartOpensTheListingInsideTheMainWindow()
		{
			Ui.Run(() =>
			{
				using (Listing listing = new Listing())
				{
					Assert.True(listing.Opened);
					Assert.Same(listing.Form, listing.MainWindow.MdiChildren.Single());
					Assert.Equal("Export -Fumigation", listing.Form.Text);
				}
			});
		}

		[Fact]
		public void StartWithoutTheDatabaseSaysSoAndOpensNoListing()
		{
			// Both SystemDB and TableDB point to a database that does not exist, and two
			// connection failures are reported.
			Ui.Run(() => Db.WithSetting("SystemDB", "valbenex_missing", () => Db.WithSetting("TableDB", "valbenex_missing", () =>
			{
				using (Listing listing = new Listing())
				{
					Assert.False(listing.Opened);
					Assert.Empty(listing.MainWindow.MdiChildren);
				}
			})));
			Assert.Equal(new[] { "Fail to connect to database", "Fail to connect to database" }, Ui.Messages);
		}

		[Fact]
		public void StartWithoutAJobTableOpensNoListing()
		{
			// Without the AIRFILE table the listing does not open and shows no message, and the
			// finally restores the table for later tests.
			Db.Execute("ALTER TABLE AIRFILE RENAME TO AIRFILE_AWAY");
			try
			{
				Ui.Run(() =>
				{
					using (Listing listing = new Listing())
						Assert.False(listing.Opened);
				});
			}
			finally
			{
				Db.Execute("ALTER TABLE AIRFILE_AWAY RENAME TO AIRFILE");
			}
			Assert.Empty(Ui.Messages);
		}

		[Fact]
		public void DateSearchEnablesAndDisablesTheDates()
		{
			Ui.Run(() =>
			{
				using (Listing listing = new Listing())
				{
					DateEdit from = Ui.Find<DateEdit>(listing.Form, "txtFromDate"), to = Ui.Find<DateEdit>(listing.Form, "txtToDate");
					CheckEdit dateSearch = Ui.Find<CheckEdit>(listing.Form, "chkDateSearch");
					// The range defaults to the last seven days and stays disabled until the date
					// search is ticked.
					Assert.Equal(DateTime.Today.AddDays(-7), from.DateTime);
					Assert.Equal(DateTime.Today, to.DateTime);
					Assert.False(from.Enabled || to.Enabled);
					dateSearch.Checked = true;
					Assert.True(from.Enabled && to.Enabled);
					dateSearch.Checked = false;
					Assert.False(from.Enabled || to.Enabled);
				}
			});
		}

		[Fact]
		public void FilterListsTheJobsWithTheirContainers()
		{
			Ui.Run(() =>
			{
				using (Listing listing = new Listing())
				{
					Ui.Click(listing.Form, "btnFilter");
					// SE26/0001 gives two rows, so the row below is picked by both job and sub
					// job.
					Assert.Equal(new[] { "AR26/0003", "LD26/0002", "SE26/0001", "SE26/0001" }, listing.Jobs.Select("", "JOB_NO").Select(r => (string)r["JOB_NO"]));
					var job = listing.Jobs.Select("JOB_NO = 'SE26/0001' AND SUB_JOB = '00'")[0];
					Assert.Equal("GLOVETECH INDUSTRIES SDN BHD", job["SHIPPER_NAME"]);
					Assert.Equal("MEDSUPPLY PTY LTD", job["CONSIGNEE_NAME"]);
					Assert.Equal(DateTime.Today.AddDays(-2), job["OPEN_DATE"]);
					// The containers are child rows reached through the FumigationHeader_JContaine
					// relation.
					Assert.Equal(new[] { "MSKU7654323", "TCLU1234561", "TCLU1234572" },
						job.GetChildRows("FumigationHeader_JContaine").Select(c => (string)c["CT_NO"]).OrderBy(c => c));
					Assert.True(Ui.Find<Button>(listing.Form, "btnPreview").Enabled && Ui.Find<Button>(listing.Form, "btnPrint").Enabled);
				}
			});
		}

		[Fact]
		public void DateSearchListsOnlyTheJobsOpenedFromToDate()
		{
			Ui.Run(() =>
			{
				using (Listing listing = new Listing())
				{
					Ui.Find<CheckEdit>(listing.Form, "chkDateSearch").Checked = true;
					Ui.Find<DateEdit>(listing.Form, "txtFromDate").Text = DateTime.Today.AddDays(-5).ToString("dd/MM/yyyy");
					// A range from five to three days ago leaves out SE26/0001, which was opened
					// two days ago, and leaves LD26/0002 as the only job.
					Ui.Find<DateEdit>(listing.Form, "txtToDate").Text = DateTime.Today.AddDays(-3).ToString("dd/MM/yyyy");
					Ui.Click(listing.Form, "btnFilter");
					Assert.Equal("LD26/0002", listing.Jobs.Rows.Cast<System.Data.DataRow>().Single()["JOB_NO"]);
				}
			});
		}

		[Fact]
		public void PreviewAndPrintNeedExactlyOneTickedJob()
		{
			Ui.Run(() =>
			{
				using (Listing listing = new Listing())
				{
					// Any modal form fails the test, because the assertion thrown in the handler
					// is collected and rethrown by Ui.Run.
					Ui.OnDialog(form => Assert.True(false, "no form may open"));
					// Filters and ticks nothing.
					listing.Tick();
					Ui.Click(listing.Form, "btnPreview");
					Ui.Click(listing.Form, "btnPrint");
					listing.Tick("SE26/0001", "LD26/0002");
					Ui.Click(listing.Form, "btnPreview");
					Ui.Click(listing.Form, "btnPrint");
					// Clears the handler so that it does not catch a form in a later test.
					Ui.OnDialog(null);
				}
			});
			Assert.Equal(new[] { "Please select at least one row!", "Please select at least one row!",
				"Please select only one record!", "Please select only one record!" }, Ui.Messages);
		}

		[Fact]
		public void ExitClosesTheListing()
		{
			Ui.Run(() =>
			{
				using (Listing listing = new Listing())
				{
					Ui.Click(listing.Form, "btnExit");
					Assert.True(listing.Form.IsDisposed);
					Assert.Empty(listing.MainWindow.MdiChildren);
				}
			});
		}
	}
}
