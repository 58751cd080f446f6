using System;
using System.Windows.Forms;

namespace ValbeNex
{
	static class Program
	{
		/// <summary>
		/// Opens the main window with the "Export -Fumigation" listing inside it. When the listing
		/// cannot open its databases or find its tables, the program ends.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Form mainWindow = new Form();
			mainWindow.IsMdiContainer = true;
			mainWindow.Text = "ValbeNex";
			mainWindow.Size = new System.Drawing.Size(1100, 700);
			mainWindow.WindowState = FormWindowState.Maximized;

			bool ltrue = false;
			frmFumigation listing = new frmFumigation(ref ltrue, mainWindow);
			if (!ltrue)
				return;
			listing.MdiParent = mainWindow;
			listing.Show();
			Application.Run(mainWindow);
		}
	}
}
