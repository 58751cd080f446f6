using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace IXNEDEXDocuments_BySea
{
	/// <summary>
	/// Preview window of a report: titled with the title it is given, it shows the report's
	/// document. Its callers set MdiParent and Show it.
	/// </summary>
	public class frmPreviewReport : DevExpress.XtraEditors.XtraForm
	{
		private System.Windows.Forms.TextBox txtDocument;

		public frmPreviewReport(XtraReport report, string title)
		{
			InitializeComponent();
			this.Text = title;
			this.txtDocument.Text = report.RenderText();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.txtDocument = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// txtDocument
			// 
			this.txtDocument.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtDocument.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
			this.txtDocument.Multiline = true;
			this.txtDocument.Name = "txtDocument";
			this.txtDocument.ReadOnly = true;
			this.txtDocument.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			// 
			// frmPreviewReport
			// 
			this.ClientSize = new System.Drawing.Size(600, 500);
			this.Controls.Add(this.txtDocument);
			this.Name = "frmPreviewReport";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
