/*
 * Checks that Print on the listing sends both fumigation forms of the ticked job to the printer,
 * read back from printer.log, or shows a message when it cannot. The constructor saves an entry
 * for SE26/0001 with two containers, a PIC and a fumigation company. It then deletes printer.log
 * so each test sees only its own output.
 */
using System.IO;
using Xunit;

namespace ValbeNex.Tests
{
	public class PrintTests
	{
		public PrintTests()
		{
			Db.Execute("DELETE FROM FumigationHdr; DELETE FROM Fumigation_Cont");
			Ui.Run(() => EntryFormTests.OpenEntryForm("SE26/0001", entry =>
			{
				EntryFormTests.Tick(entry, "TCLU1234561", "TCLU1234572");
				Ui.Find<DevExpress.XtraEditors.TextEdit>(entry, "txtPIC").Text = "MR TAN";
				Ui.Find<DevExpress.XtraEditors.TextEdit>(entry, "txtFumigationCmp").Text = "PESTCO SDN BHD";
				Ui.Click(entry, "btnSave");
			}));
			File.Delete("printer.log");
		}

		static void Print(string job)
		{
			Ui.Run(() =>
			{
				using (Listing listing = new Listing())
				{
					listing.Tick(job);
					Ui.Click(listing.Form, "btnPrint");
				}
			});
		}

		[Fact]
		public void PrintSendsBothFormsOfTheSavedJobToThePrinter()
		{
			Print("SE26/0001");
			Assert.Empty(Ui.Messages);
			string printed = File.ReadAllText("printer.log");
			Assert.Contains("Application For Fumigation", printed);
			Assert.Contains("PIC : MR TAN", printed);
			Assert.Contains("Container No. : TCLU1234561 / TCLU1234572", printed);
			Assert.Contains("Fumigation Booking Form", printed);
			Assert.Contains("To : PESTCO SDN BHD", printed);
		}

		[Fact]
		public void PrintOfAJobWithoutApplicationSaysSo()
		{
			Print("LD26/0002");
			Assert.Equal(new[] { "No Fumigation application has been Found for this record." }, Ui.Messages);
			// LD26/0002 has no saved entry, so nothing is printed.
			Assert.False(File.Exists("printer.log"));
		}

		[Fact]
		public void PrintTellsWhenTheApplicationsCannotBeLoaded()
		{
			try
			{
				Ui.Run(() =>
				{
					using (Listing listing = new Listing())
					{
						listing.Tick("SE26/0001");
						Ui.Click(listing.Form, "btnPrint");
						// The first Print runs with the table in place; with the table renamed,
						// the second gives both messages below, and the finally restores the
						// table.
						Db.Execute("ALTER TABLE FumigationHdr RENAME TO FumigationHdr_away");
						Ui.Click(listing.Form, "btnPrint");
					}
				});
			}
			finally
			{
				Db.Execute("ALTER TABLE FumigationHdr_away RENAME TO FumigationHdr");
			}
			Assert.Equal(new[] { "Fail to open FumigationHdr table.", "error" }, Ui.Messages);
		}
	}
}
