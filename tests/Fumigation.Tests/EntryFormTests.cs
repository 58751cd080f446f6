/*
 * Drives the fumigation entry form through the listing's Preview button and checks what it shows,
 * saves and previews against the test database. OpenEntryForm ticks a job in a new listing,
 * registers a handler with Ui.OnDialog and clicks Preview. The modal entry form is then handed to
 * the test's steps and closed when they return. Containers and Tick read and set the SELECT column
 * of the form's container grid, and saved rows are checked by querying FumigationHdr and
 * Fumigation_Cont directly.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using IXNEDEXDocuments_BySea;
using Xunit;

namespace ValbeNex.Tests
{
	public class EntryFormTests
	{
		public EntryFormTests()
		{
			// xUnit builds a new instance for every test, so each test starts with no saved
			// entries in either table.
			Db.Execute("DELETE FROM FumigationHdr; DELETE FROM Fumigation_Cont");
		}

		/// <summary>Opens the entry form of the job through the listing's Preview.</summary>
		public static void OpenEntryForm(string job, Action<Form> steps)
		{
			using (Listing listing = new Listing())
			{
				listing.Tick(job);
				bool opened = false;
				// The handler has to be set before the click, because the modal form blocks inside
				// PerformClick until the handler's steps finish and Ui closes the form.
				Ui.OnDialog(entry => { opened = true; steps(entry); });
				Ui.Click(listing.Form, "btnPreview");
				// Fails if Preview brought up a message box, or nothing, instead of the entry
				// form.
				Assert.True(opened);
			}
		}

		public static DataView Containers(Form entry)
		{
			return (DataView)Ui.Find<GridControl>(entry, "gridListing").DataSource;
		}

		public static void Tick(Form entry, params string[] containers)
		{
			// Sets SELECT to true for the named containers and false for all others, so Tick with
			// no names unticks every row.
			foreach (DataRowView container in Containers(entry))
				container.Row["SELECT"] = containers.Contains((string)container["CT_NO"]);
		}

		static string Text(Form entry, string name)
		{
			// Controls.Find also searches nested controls, and Single throws unless exactly one
			// control has the name.
			return entry.Controls.Find(name, true).Single().Text;
		}

		[Fact]
		public void EntryFormShowsTheTickedJobWithDefaults()
		{
			Ui.Run(() => OpenEntryForm("SE26/0001", entry =>
			{
				Assert.Equal("Fumigation Entries Form", entry.Text);
				Assert.Equal("SE26/0001", Text(entry, "txtJobNo"));
				Assert.Equal("E", Text(entry, "txtTrxType"));
				Assert.Equal(DateTime.Today.AddDays(-2), Ui.Find<DateEdit>(entry, "txtOpenDate").DateTime);
				Assert.Equal("GLOVETECH INDUSTRIES SDN BHD", Text(entry, "txtShipper"));
				Assert.Equal("120CTN", Text(entry, "txtPackages"));
				Assert.Equal(3, Containers(entry).Count);
				// SELECT may hold DBNull rather than false, hence the type check before the cast.
				Assert.DoesNotContain(Containers(entry).Cast<DataRowView>(), c => c["SELECT"] is bool && (bool)c["SELECT"]);
				Assert.Equal("", Text(entry, "txtPIC"));
				Assert.Equal(DateTime.Today, Ui.Find<DateEdit>(entry, "txtClosingDate").DateTime);
				Assert.Equal("12:00:00 AM", Text(entry, "txtClosingTime"));
				// Preview on the entry form stays disabled until the entry is saved.
				Assert.False(Ui.Find<Button>(entry, "btnPreview").Enabled);
			}));
		}

		[Fact]
		public void SaveReplacesTheJobsRowsAndLoadFillsTheFormWithThem()
		{
			Ui.Run(() => OpenEntryForm("SE26/0001", entry =>
			{
				Ui.Find<TextEdit>(entry, "txtPIC").Text = "MR TAN";
				Ui.Find<TextEdit>(entry, "txtDestination").Text = "SYDNEY";
				Ui.Find<ComboBoxEdit>(entry, "txtContainerStatus").Text = "FCL";
				Ui.Find<CheckEdit>(entry, "txtJobReqFumigation").Checked = true;
				Ui.Find<DateEdit>(entry, "txtClosingDate").Text = "24/12/2026";
				Ui.Find<TimeEdit>(entry, "txtClosingTime").Text = "3:30:00 PM";
				Tick(entry, "TCLU1234561", "MSKU7654323");
				Ui.Click(entry, "btnSave");
				Assert.True(Ui.Find<Button>(entry, "btnPreview").Enabled);
				// Saving a second time must replace the job's rows, not add to them, and the
				// single header row read below proves it.
				Ui.Click(entry, "btnSave");
			}));
			// Run clears Messages when it starts, so these are the messages of the two saves only.
			Assert.Equal(new[] { "Successfully save!", "Successfully save!" }, Ui.Messages);
			DataRow saved = Db.Query("SELECT * FROM FumigationHdr").Rows.Cast<DataRow>().Single();
			// The closing date typed as dd/MM/yyyy is stored as a date, while the closing time is
			// stored as the text shown.
			Assert.Equal(new object[] { "001", "SE26/0001", "E", "MR TAN", "SYDNEY", "FCL", true, new DateTime(2026, 12, 24), "3:30:00 PM" },
				new[] { "BRANCH", "JOB_NO", "TRX_TYPE", "PIC", "FUMIGATION_DEST", "CONTAINER_STATUS", "JOB_REQUEST_FUMIGATION", "CLOSING_DATE", "CLOSING_TIME" }.Select(c => saved[c]));
			// Only the two ticked containers of the three are stored.
			Assert.Equal(new[] { "MSKU7654323", "TCLU1234561" }, Db.Query("SELECT CT_NO FROM Fumigation_Cont ORDER BY CT_NO").Rows.Cast<DataRow>().Select(r => r[0]));

			Ui.Run(() => OpenEntryForm("SE26/0001", entry =>
			{
				Assert.Equal("MR TAN", Text(entry, "txtPIC"));
				Assert.Equal("SYDNEY", Text(entry, "txtDestination"));
				Assert.Equal("FCL", Text(entry, "txtContainerStatus"));
				Assert.True(Ui.Find<CheckEdit>(entry, "txtJobReqFumigation").Checked);
				Assert.Equal("24/12/2026", Text(entry, "txtClosingDate"));
				Assert.Equal("3:30:00 PM", Text(entry, "txtClosingTime"));
				Assert.Equal(new[] { "MSKU7654323", "TCLU1234561" }, Containers(entry).Cast<DataRowView>()
					.Where(c => c["SELECT"] is bool && (bool)c["SELECT"]).Select(c => (string)c["CT_NO"]).OrderBy(c => c));
				// Unticking every container and saving keeps the header row but leaves no
				// container rows.
				Tick(entry);
				Ui.Click(entry, "btnSave");
			}));
			Assert.Equal(1, Db.Query("SELECT * FROM FumigationHdr").Rows.Count);
			Assert.Equal(0, Db.Query("SELECT * FROM Fumigation_Cont").Rows.Count);

			// A save whose insert fails after the delete keeps the saved row.
			try
			{
				Ui.Run(() => OpenEntryForm("SE26/0001", entry =>
				{
					Ui.Find<TextEdit>(entry, "txtPIC").Text = "MR LIM";
					// Renaming a FumigationHdr column makes the save's insert fail, and the
					// finally below renames it back so later tests see the usual table.
					Db.Execute("ALTER TABLE FumigationHdr RENAME COLUMN BOOKING_TIME TO BOOKING_TIME_AWAY");
					Ui.Click(entry, "btnSave");
				}));
			}
			finally
			{
				Db.Execute("ALTER TABLE FumigationHdr RENAME COLUMN BOOKING_TIME_AWAY TO BOOKING_TIME");
			}
			Assert.DoesNotContain("Successfully save!", Ui.Messages);
			Assert.Equal("MR TAN", Db.Query("SELECT PIC FROM FumigationHdr").Rows.Cast<DataRow>().Single()[0]);
		}

		[Fact]
		public void PreviewShowsBothFormsWithTheValuesOnScreen()
		{
			Ui.Run(() => OpenEntryForm("SE26/0001", entry =>
			{
				Tick(entry, "TCLU1234561", "TCLU1234572", "MSKU7654323");
				Ui.Find<TextEdit>(entry, "txtFumigationCmp").Text = "PESTCO SDN BHD";
				Ui.Click(entry, "btnSave");
				// This is typed after the save, so its appearance in the preview shows that
				// Preview uses the values on screen.
				Ui.Find<TextEdit>(entry, "txtRemark").Text = "NOT SAVED YET";
				Ui.Click(entry, "btnPreview");
				// The previews open without blocking, so they are found among the open forms
				// rather than through OnDialog.
				frmPreviewReport[] previews = Application.OpenForms.OfType<frmPreviewReport>().ToArray();
				Assert.Equal(new[] { "Application For Fumigation", "Fumigation Booking Form" }, previews.Select(p => p.Text));
				string application = Text(previews[0], "txtDocument"), booking = Text(previews[1], "txtDocument");
				Assert.Contains("Container No. : TCLU1234561 / TCLU1234572 / MSKU7654323", application);
				Assert.Contains("Remark : NOT SAVED YET", application);
				Assert.Contains("Job No : SE26/0001", booking);
				Assert.Contains("To : PESTCO SDN BHD", booking);
				Assert.False(Ui.Find<Button>(entry, "btnPreview").Enabled);
				// The previews are closed here so they do not stay open into later tests.
				foreach (Form preview in previews)
					preview.Close();
			}));
		}
	}
}
