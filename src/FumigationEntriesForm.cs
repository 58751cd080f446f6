/*
 * Edits the fumigation request for one job picked in a listing table of a shared DataSet, shows
 * that job's containers in a grid, saves the entries and previews two reports. On load, the first
 * listing row flagged SELECT='true' supplies the key values (Branch, Job_No, Trx_Type) into
 * Fields_Fumigation. Those keys then drive the container and header queries, and an existing
 * header row fills the editors. Save copies the editors into Fields_Fumigation and hands it to
 * UpdateFumigationTables. Preview writes the editors into the in-memory header row and opens both
 * reports bound to the same DataSet. The keys must be set before any table load, because both SQL
 * filters read them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using RankAlpha.Library.DBComponents;


namespace ValbeNex
{
	public class FumigationEntriesForm : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Shared store for the listing, header and container tables; GetTableRecords and
		/// SaveFumigationTables receive it by ref, and both reports bind to it directly.
		/// </summary>
		DataSet DBDataset = new DataSet();
		/// <summary>
		/// Assigned as MdiParent to each preview form that OpenWinForm opens.
		/// </summary>
		public System.Windows.Forms.Form mForm = null;
		DBMethods TableDBConnection = new DBMethods();
		/// <summary>
		/// Carries the job keys used in the SQL filters plus every value passed to
		/// SaveFumigationTables; GetFumigationFieldValue fills the keys and SetInputFieldValue
		/// fills the rest.
		/// </summary>
		public Fumigation_Properties.Fumigation_Fields Fields_Fumigation = new Fumigation_Properties.Fumigation_Fields();
		Fumigation_BaseClass Fumigation_BClass = new Fumigation_BaseClass();
		/// <summary>
		/// Performs the database write for SaveRecord.
		/// </summary>
		UpdateFumigationTables updateFumigationTables = new UpdateFumigationTables();

		private DevExpress.XtraEditors.GroupControl groupControl1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraEditors.DateEdit txtOpenDate;
		private System.Windows.Forms.Label label4;
		private DevExpress.XtraEditors.TextEdit txtTrxType;
		private DevExpress.XtraEditors.GroupControl groupControl3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private DevExpress.XtraEditors.TextEdit txtJobNo;
		private DevExpress.XtraEditors.GroupControl groupControl6;
		private DevExpress.XtraEditors.SimpleButton btnPreview;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label31;
		private DevExpress.XtraEditors.LookUpEdit txtCompanyName;
		private DevExpress.XtraEditors.TextEdit txtPortOfDelivery;
		private DevExpress.XtraEditors.TextEdit txtCommodityCargo;

		/// <summary>
		/// Container numbers joined with " / " by GetContNoValue and handed to the fumigation
		/// report.
		/// </summary>
		private string Cont_no = "";
		private DevExpress.XtraEditors.GroupControl groupControl4;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label16;
		private DevExpress.XtraEditors.TextEdit textEdit15;
		private DevExpress.XtraEditors.TextEdit textEdit14;
		private System.Windows.Forms.Label label8;
		private DevExpress.XtraEditors.TextEdit txtFax;
		private System.Windows.Forms.Label label11;
		private DevExpress.XtraEditors.TextEdit txtRequestContactNo;
		private DevExpress.XtraEditors.TextEdit txtReqBy;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.ComboBoxEdit txtDosage1;
		private System.Windows.Forms.Label label49;
		private DevExpress.XtraEditors.GroupControl groupControl5;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label40;
		private DevExpress.XtraEditors.TextEdit txtPackages;
		private System.Windows.Forms.Label label29;
		private DevExpress.XtraEditors.TextEdit txtPackingMaterial;
		private System.Windows.Forms.Label label27;
		private DevExpress.XtraEditors.TextEdit txtStampingAddress4;
		private DevExpress.XtraEditors.TextEdit txtStampingAddress3;
		private DevExpress.XtraEditors.TextEdit txtStampingAddress2;
		private DevExpress.XtraEditors.TextEdit txtStampingAddress1;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.GroupBox groupBox1;
		private DevExpress.XtraEditors.TextEdit txtPIC;
		private DevExpress.XtraEditors.TextEdit txtPlcOfFumigate;
		private DevExpress.XtraEditors.DateEdit txtClosingDate;
		private DevExpress.XtraEditors.TextEdit txtDestination;
		private DevExpress.XtraEditors.ComboBoxEdit txtContainerStatus;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraGrid.GridControl gridListing;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn gridCT_NO;
		private DevExpress.XtraGrid.Columns.GridColumn gridSEAL_NO;
		private DevExpress.XtraGrid.Columns.GridColumn gridCont_Size;
		private DevExpress.XtraGrid.Columns.GridColumn gridCont_Type;
		private DevExpress.XtraEditors.MemoEdit txtRemark;
		private DevExpress.XtraEditors.DateEdit txtDateOfReq;
		private DevExpress.XtraEditors.TextEdit txtShipper;
		private System.Windows.Forms.Label label9;
		private DevExpress.XtraEditors.TimeEdit txtClosingTime;
		private DevExpress.XtraEditors.TextEdit txtTPContactNo;
		private DevExpress.XtraGrid.Columns.GridColumn Select;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
		private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.CheckEdit txtJobReqVentilation;
        private DevExpress.XtraEditors.CheckEdit txtJobReqFumigation;
        private DevExpress.XtraEditors.ComboBoxEdit txtTypeFumigation;
		private DevExpress.XtraEditors.DateEdit txtJobReqDate;
		private DevExpress.XtraEditors.TimeEdit txtJobReqTime;
		private DevExpress.XtraEditors.GroupControl groupControl7;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label15;
		private DevExpress.XtraEditors.TextEdit txtFumigationCmp;
		private DevExpress.XtraEditors.TextEdit txtRe;
		private DevExpress.XtraEditors.TextEdit txtAttn;
		private DevExpress.XtraEditors.TextEdit txtFumigationCmp_Fax;
		private DevExpress.XtraEditors.TextEdit txtFumigationCmp_Tel;
		private System.Windows.Forms.Label label20;
		private DevExpress.XtraEditors.TimeEdit txtBookingTime;
		private DevExpress.XtraEditors.DateEdit txtBookingDate;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;


		/// <summary>
		/// Calls InitializeControls here too, but the Load handler clears the editors again in any
		/// case.
		/// </summary>
		public FumigationEntriesForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			InitializeControls();
		}
		/// <summary>
		/// Supplies the DataSet that the Load handler queries for the selected listing row, and the
		/// connection used by every table load and save.
		/// </summary>
		public FumigationEntriesForm(System.Data.DataSet TableDataset, RankAlpha.Library.DBComponents.DBMethods DBConnection)
		{
			InitializeComponent();
			DBDataset = TableDataset;
			TableDBConnection = DBConnection;
		}
        /// <summary>
        /// Copies the first header row into the editors; the Load handler calls this only when the
        /// header table has at least one row. Convert.ToDateTime and Convert.ToBoolean throw on
        /// DBNull, so the date and flag columns must hold values.
        /// </summary>
        private void LoadDataToControl()
        {
            DataRow[] DRHdr = DBDataset.Tables[FumigationTablesName.FumigationHdr].Select();

            txtPlcOfFumigate.Text = DRHdr[0]["Place_Of_Fumigation"].ToString().Trim();
            txtCommodityCargo.Text = DRHdr[0]["Commodity"].ToString().Trim();
            txtPackingMaterial.Text = DRHdr[0]["Packing_Material"].ToString().Trim();
            txtPackages.Text = DRHdr[0]["Type_Of_Package"].ToString().Trim();
            txtClosingDate.DateTime =Convert.ToDateTime(DRHdr[0]["Closing_Date"]);
            txtClosingTime.EditValue = DRHdr[0]["Closing_Time"].ToString().Trim();
            txtDestination.Text = DRHdr[0]["Fumigation_Dest"].ToString().Trim();
            txtContainerStatus.Text = DRHdr[0]["Container_Status"].ToString().Trim();
            txtPIC.Text = DRHdr[0]["PIC"].ToString().Trim();
            txtTPContactNo.Text = DRHdr[0]["TP_Contact_No"].ToString().Trim();
            txtDosage1.Text = DRHdr[0]["Dosage"].ToString().Trim();
            txtJobReqFumigation.Checked = Convert.ToBoolean(DRHdr[0]["Job_Request_Fumigation"]);
            txtJobReqVentilation.Checked = Convert.ToBoolean(DRHdr[0]["Job_Request_Ventilation"]);
            txtRequestContactNo.Text = DRHdr[0]["Request_Contact_No"].ToString().Trim();
            txtJobReqDate.DateTime = Convert.ToDateTime(DRHdr[0]["Job_Request_Date"]);
            txtFax.Text = DRHdr[0]["Request_Fax_No"].ToString().Trim();

            txtJobReqTime.EditValue = DRHdr[0]["Job_Request_Time"].ToString().Trim();
            txtTypeFumigation.Text = DRHdr[0]["Type_Of_Fumigation"].ToString().Trim();
            txtPortOfDelivery.Text = DRHdr[0]["Port_Of_Delivery"].ToString().Trim();
            txtReqBy.Text = DRHdr[0]["Request_By"].ToString().Trim();
            txtRemark.Text = DRHdr[0]["Remark"].ToString().Trim();
            txtFax.Text = DRHdr[0]["Request_Fax_No"].ToString().Trim();
            txtDateOfReq.DateTime = Convert.ToDateTime(DRHdr[0]["Date_Of_Request"]);
            txtRequestContactNo.Text = DRHdr[0]["Request_Contact_No"].ToString().Trim();

            txtStampingAddress1.Text = DRHdr[0]["Stamping_Addr1"].ToString().Trim();
            txtStampingAddress2.Text = DRHdr[0]["Stamping_Addr2"].ToString().Trim();
            txtStampingAddress3.Text = DRHdr[0]["Stamping_Addr3"].ToString().Trim();
            txtStampingAddress4.Text = DRHdr[0]["Stamping_Addr4"].ToString().Trim();
            txtFumigationCmp.Text = DRHdr[0]["Fumigation_Cmp"].ToString().Trim();
            txtFumigationCmp_Tel.Text = DRHdr[0]["Fumigation_Cmp_Tel"].ToString().Trim();
            txtFumigationCmp_Fax.Text = DRHdr[0]["Fumigation_Cmp_Fax"].ToString().Trim();
            txtAttn.Text = DRHdr[0]["Attn"].ToString().Trim();
            txtRe.Text = DRHdr[0]["Re"].ToString().Trim();
            txtBookingDate.DateTime =Convert.ToDateTime(DRHdr[0]["Booking_Date"]);
            txtBookingTime.EditValue = DRHdr[0]["Booking_Time"].ToString().Trim();
            
        }

		/// <summary>
		/// Resets the date editors to today and blanks the text editors. The check boxes, the time
		/// editors and txtOpenDate keep their current values.
		/// </summary>
		private void InitializeControls()
		{
			txtDateOfReq.DateTime =System.DateTime.Today ;
			txtClosingDate.DateTime =System.DateTime.Today ;			
			txtJobReqDate.DateTime =System.DateTime.Today ;
			txtDateOfReq.DateTime =System.DateTime.Today ;
            txtBookingDate.DateTime = System.DateTime.Today; 
			
			txtCommodityCargo.Text="";
			txtRequestContactNo.Text="";
			txtDestination.Text="";
			txtFax.Text="";
			txtJobNo.Text="";
			txtRemark.Text="";
			txtPackages.Text="";
			txtPackingMaterial.Text="";
			txtPIC.Text="";
			txtPlcOfFumigate.Text="";
			txtPortOfDelivery.Text="";
			txtReqBy.Text="";
			txtShipper.Text="";
			txtTPContactNo.Text="";
			txtStampingAddress1.Text="";
			txtStampingAddress2.Text="";
			txtStampingAddress3.Text="";
			txtStampingAddress4.Text="";
			txtTrxType.Text="";
			txtTypeFumigation.Text="";
            txtDosage1.Text = "";
			txtContainerStatus.Text="";
			txtFumigationCmp.Text="";
			txtFumigationCmp_Fax.Text="";
			txtFumigationCmp_Tel.Text="";
			txtAttn.Text="";
			txtRe.Text="";

		}

		/// <summary>
		/// Copies every editor into Fields_Fumigation before a save. Times are taken as the
		/// editors' display text, and dates as DateTime. Branch and Open_Date are not set here, so
		/// they keep the values that GetFumigationFieldValue read from the listing row.
		/// </summary>
		private void SetInputFieldValue()
		{
			Fields_Fumigation.Job_No = txtJobNo.Text.ToString().Trim();
			Fields_Fumigation.Trx_Type = txtTrxType.Text.ToString().Trim();
			Fields_Fumigation.Packing_Material = txtPackingMaterial.Text.ToString().Trim();
			Fields_Fumigation.PIC = txtPIC.Text.ToString().Trim();
			Fields_Fumigation.TP_Contact_No = txtTPContactNo.Text.ToString().Trim();
			Fields_Fumigation.Place_Of_Fumigation = txtPlcOfFumigate.Text.ToString().Trim();
			Fields_Fumigation.Shipper = txtShipper.Text.ToString().Trim();
			Fields_Fumigation.Stamping_Addr1 = txtStampingAddress1.Text.ToString().Trim();
			Fields_Fumigation.Stamping_Addr2 = txtStampingAddress2.Text.ToString().Trim();
			Fields_Fumigation.Stamping_Addr3 = txtStampingAddress3.Text.ToString().Trim();
			Fields_Fumigation.Stamping_Addr4 = txtStampingAddress4.Text.ToString().Trim();
			Fields_Fumigation.Type_Of_Package = txtPackages.Text.ToString().Trim();
			Fields_Fumigation.Container_Status = txtContainerStatus.Text.ToString().Trim();
            Fields_Fumigation.Dosage = txtDosage1.Text.ToString().Trim();

            Fields_Fumigation.Job_Request_Fumigation = txtJobReqFumigation.Checked ;
            Fields_Fumigation.Job_Request_Ventilation = txtJobReqVentilation.Checked;

			Fields_Fumigation.Job_Request_Date = txtJobReqDate.DateTime;
			Fields_Fumigation.Job_Request_Time = txtJobReqTime.Text.ToString().Trim();
			Fields_Fumigation.Type_Of_Fumigation = txtTypeFumigation.Text.ToString().Trim();
			Fields_Fumigation.Closing_Date  = txtClosingDate.DateTime;
			Fields_Fumigation.Closing_Time = txtClosingTime.Text.ToString().Trim();
			Fields_Fumigation.Commodity = txtCommodityCargo.Text.ToString().Trim();
			Fields_Fumigation.Port_Of_Delivery = txtPortOfDelivery.Text.ToString().Trim();
			Fields_Fumigation.Request_by = txtReqBy.Text.ToString().Trim();
			Fields_Fumigation.Remark  = txtRemark.Text.ToString().Trim();
			Fields_Fumigation.Request_Contact_No = txtRequestContactNo.Text.ToString().Trim();
			Fields_Fumigation.Request_Fax_No = txtFax.Text.ToString().Trim();


			Fields_Fumigation.Date_Of_Request = txtDateOfReq.DateTime;
			Fields_Fumigation.Fumigation_Dest = txtDestination.Text.ToString().Trim();
			Fields_Fumigation.Fumigation_Cmp = txtFumigationCmp.Text.ToString().Trim();
			Fields_Fumigation.Fumigation_Cmp_Fax = txtFumigationCmp_Fax.Text.ToString().Trim();
			Fields_Fumigation.Fumigation_Cmp_Tel = txtFumigationCmp_Tel.Text.ToString().Trim();
			Fields_Fumigation.Attn = txtAttn.Text.ToString().Trim();
			Fields_Fumigation.Re = txtRe.Text.ToString().Trim();
            Fields_Fumigation.Booking_Date = txtBookingDate.DateTime;
            Fields_Fumigation.Booking_Time = txtBookingTime.Text.ToString().Trim();

		}

		/// <summary>
		/// Takes only the first listing row whose SELECT column is true; with none, the fields keep
		/// their defaults and the grid stays unbound.
		/// </summary>
		private void GetFumigationFieldValue()
		{	
			DataRow dr =null;
			DataRow[] rows = DBDataset.Tables[FumigationTablesName.FumigationListing].Select("SELECT='true'");
			if(rows.Length>0)
			{
				dr = rows[0];
				Fields_Fumigation.Branch=dr["Branch"].ToString().Trim();
				Fields_Fumigation.Shipper=dr["Shipper_Name"].ToString().Trim();
				Fields_Fumigation.Job_No= dr["Job_No"].ToString().Trim();
				Fields_Fumigation.Trx_Type= dr["Trx_Type"].ToString().Trim();
				// Quantity and type are joined with no separator, e.g. PACK_QTY "10" and PACK_TYPE
				// "CTN" give "10CTN".
				Fields_Fumigation.Type_Of_Package =dr["PACK_QTY"].ToString().Trim() +dr["PACK_TYPE"].ToString().Trim();
				Fields_Fumigation.Open_Date=Convert.ToDateTime(dr["Open_Date"]);

				// Must follow the Branch and Job_No assignments above, because the query built by
				// LoadFumigationContTables filters on them.
				LoadFumigationContTables();
				DataRow[] drJContainer = DBDataset.Tables[FumigationTablesName.JContaine].Select("job_no='" + SqlText(dr["job_no"].ToString().Trim()) + "'");
				DataRow[] drContainers = DBDataset.Tables [FumigationTablesName.Fumigation_Cont].Select("job_no='" + SqlText(dr["job_no"].ToString().Trim()) + "'");
				// Ticks each job container whose CT_NO also appears among the saved fumigation
				// containers, comparing trimmed text. Rows are only ever set to true here, never
				// cleared.
				for(int c=0; c<drJContainer.Length; c++)
				{				
					for ( int i=0; i<drContainers.Length;i++)   
					{
						if(drContainers[i]["CT_NO"].ToString().Trim()==drJContainer[c]["CT_NO"].ToString().Trim())
						{
							drJContainer[c]["Select"] =true;
						}
					}
				}
				// Binds the grid to the job's container rows; CurrentRows leaves out deleted rows,
				// and the SELECT values set above show in the Select column.
				DataView dv = new DataView(DBDataset.Tables ["JContaine"],"job_no='" + SqlText(dr["job_no"].ToString().Trim()) + "'","",DataViewRowState.CurrentRows);
				DisplayData (Fields_Fumigation,dv);
			}
		}
		
		
		/// <summary>
		/// Reloads the saved containers for the selected job and joins their numbers. For
		/// containers A, B and C the result is "A / B / C": the separator is skipped only after the
		/// last one. The result is empty when no listing row is selected or no containers exist.
		/// </summary>
		private void GetContNoValue()
		{	
			DataRow dr =null;
			// Cleared first so repeated previews do not append to the previous list.
			Cont_no="";
			DataRow[] rows = DBDataset.Tables[FumigationTablesName.FumigationListing].Select("SELECT='true'");
			if(rows.Length>0)
			{
				dr = rows[0];
                
				LoadFumigationContTables();
				DataRow[] drContainers = DBDataset.Tables [FumigationTablesName.Fumigation_Cont].Select("job_no='" + SqlText(dr["job_no"].ToString().Trim()) + "'");
                for (int i = 0; i <drContainers.Length; i++)
                {
                    if (i == drContainers.Length-1)
                        Cont_no = Cont_no + drContainers[i]["CT_NO"].ToString().Trim();
                    else
                        Cont_no = Cont_no + drContainers[i]["CT_NO"].ToString().Trim() + " / ";
                }
			}
		}
		
		/// <summary>
		/// The parameter shadows the field of the same name; the caller passes that field itself.
		/// </summary>
		private void DisplayData(Fumigation_Properties.Fumigation_Fields Fields_Fumigation,DataView dv)
		{
			txtJobNo.Text=Fields_Fumigation.Job_No;
			txtTrxType.Text=Fields_Fumigation.Trx_Type;
			txtShipper.Text=Fields_Fumigation.Shipper;
			txtPackages.Text=Fields_Fumigation.Type_Of_Package;
			txtOpenDate.DateTime=Fields_Fumigation.Open_Date;

			// The grid reads SELECT, CT_NO, SEAL_NO, SIZE and TYPE from the view's rows.
			gridListing.DataSource =dv;
		}

		/// <summary>
		/// Writes the editors into the first header row, or into a new row when the table is empty.
		/// The row changes only in memory; the database is not written here.
		/// </summary>
		private void btnPreview_Click(object sender, System.EventArgs e)
		{
			DataRow dr =null;
			DataRow[] rows = DBDataset.Tables[FumigationTablesName.FumigationHdr].Select();
			if(rows.Length>0)
			{
				dr=rows[0];
			}
			else
			{
				dr=DBDataset.Tables[FumigationTablesName.FumigationHdr].NewRow();
			}
			
			dr["Job_No"] =txtJobNo.Text.ToString().Trim();
			dr["Trx_Type"] =txtTrxType.Text.ToString().Trim();
			dr["Shipper"] =txtShipper.Text.ToString().Trim();
			dr["Type_Of_Package"] =txtPackages.Text.ToString().Trim();
			dr["Stamping_Addr1"] =txtStampingAddress1.Text.ToString().Trim();
			dr["Stamping_Addr2"] =txtStampingAddress2.Text.ToString().Trim();
			dr["Stamping_Addr3"] =txtStampingAddress3.Text.ToString().Trim();
			dr["Stamping_Addr4"] =txtStampingAddress4.Text.ToString().Trim();

			dr["Container_Status"] =txtContainerStatus.Text.ToString().Trim();

			dr["Commodity"] =txtCommodityCargo.Text.ToString().Trim();
			dr["Packing_Material"] =txtPackingMaterial.Text.ToString().Trim();
			dr["Place_Of_Fumigation"] =txtPlcOfFumigate.Text.ToString().Trim();
			dr["PIC"] =txtPIC.Text.ToString().Trim();
			dr["TP_Contact_No"] =txtTPContactNo.Text.ToString().Trim();
			dr["Dosage"] =txtDosage1.Text.ToString().Trim();

            dr["Job_Request_Fumigation"] = txtJobReqFumigation.Checked;
            dr["Job_Request_Ventilation"] = txtJobReqVentilation.Checked;

            dr["Job_Request_Date"] = txtJobReqDate.DateTime;
            dr["Job_Request_Time"] = txtJobReqTime.Text.ToString().Trim();
            dr["Type_Of_Fumigation"] = txtTypeFumigation.Text.ToString().Trim();
            dr["Closing_Date"] = txtClosingDate.DateTime;
			dr["Closing_Time"] =txtClosingTime.Text.ToString().Trim();
			dr["Port_Of_Delivery"] =txtPortOfDelivery.Text.ToString().Trim();
			dr["Request_By"] =txtReqBy.Text.ToString().Trim();
			dr["Remark"] =txtRemark.Text.ToString().Trim();
			dr["Request_Contact_No"] =txtRequestContactNo.Text.ToString().Trim();

			dr["Fumigation_Dest"] =txtDestination.Text.ToString().Trim();
			dr["Request_Fax_No"] =txtFax.Text.ToString().Trim();

			dr["Date_Of_Request"] =txtDateOfReq.DateTime;
			dr["Fumigation_Cmp"] =txtFumigationCmp.Text.ToString().Trim();
			dr["Fumigation_Cmp_Fax"] =txtFumigationCmp_Fax.Text.ToString().Trim();
			dr["Fumigation_Cmp_Tel"] =txtFumigationCmp_Tel.Text.ToString().Trim();
			dr["Attn"] =txtAttn.Text.ToString().Trim();
			dr["Re"] =txtRe.Text.ToString().Trim();
            dr["Booking_Date"] = txtBookingDate.DateTime;
            dr["Booking_Time"] = txtBookingTime.Text.ToString().Trim();

			// A new row gets its key columns and is attached to the table only after it is filled,
			// so the reports read the same values the editors show.
			if(rows.Length==0)
			{
				dr["BRANCH"] = "";
				dr["JOB_NO"] =txtJobNo.Text.ToString().Trim();
				dr["TRX_TYPE"] =txtTrxType.Text.ToString().Trim();
				DBDataset.Tables[FumigationTablesName.FumigationHdr].Rows.Add (dr);
			
			}
		
			// Both reports receive the whole DataSet, so they see the header row just written.
			rptFumigation rpt = new rptFumigation();
			rpt.DataSource=DBDataset;
														 
            // Runs a fresh container query, so the container list reflects the database rather
            // than the grid ticks.
            GetContNoValue();
            rpt.Cont_No = Cont_no;
            Form frmPreview = new IXNEDEXDocuments_BySea.frmPreviewReport(rpt, "Application For Fumigation");
            OpenWinForm(ref frmPreview);

			rptFumigationBooking rptBooking = new rptFumigationBooking(this.DBDataset);
            rptBooking.DataSource = DBDataset;
			Form frmPreviewBooking = new IXNEDEXDocuments_BySea.frmPreviewReport(rptBooking, "Fumigation Booking Form");
			OpenWinForm(ref frmPreviewBooking);

			// Preview stays disabled until the next click of Save re-enables it.
			btnPreview.Enabled =false;
		}

		/// <summary>
		/// If a form among this form's MdiChildren already has the same caption, that form is
		/// activated instead, and the caller's reference is set to null, so the new report form is
		/// never shown. Otherwise the new form is attached to mForm and shown.
		/// </summary>
		private void OpenWinForm(ref Form childForm)
		{
			Form[] frmMDIChild=this.MdiChildren; 
			foreach(Form cForm in frmMDIChild) 
			{ 
				if(cForm.Text==childForm.Text) 
				{ 
					cForm.Activate(); 
					childForm=null;
					return; 
				} 
			}
			
			childForm.MdiParent=mForm; 
			childForm.Show();
		}
		/// <summary>
		/// Fields_Fumigation must be refreshed from the editors before SaveRecord sends it. Preview
		/// is enabled after every save attempt, whether or not it succeeded.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SetInputFieldValue();
			if (SaveRecord() ==true )
			{
				System.Windows.Forms.MessageBox.Show("Successfully save!","Save");
			}
			btnPreview.Enabled =true;
		}
		
		
		/// <summary>
		/// Returns the result of SaveFumigationTables; DBDataset is passed by ref, so the call may
		/// replace the shared DataSet instance.
		/// </summary>
		private bool SaveRecord()
		{
			bool success =false;
			if(!updateFumigationTables.SaveFumigationTables(ref DBDataset,TableDBConnection,Fields_Fumigation))
			{
				return success;
			}
			success = true;
			return success;
		}

		/// <summary>
		/// Order matters here. Defaults come first, then the job keys from the listing, then the
		/// header query that filters on those keys, and only then the editor fill from any loaded
		/// header row.
		/// </summary>
		private void FumigationEntriesForm_Load(object sender, System.EventArgs e)
		{
			// Replaces Fields_Fumigation with whatever InitInputVariableFields returns for it.
			Fields_Fumigation = Fumigation_BaseClass.InitInputVariableFields(Fields_Fumigation);
			InitializeControls();

			GetFumigationFieldValue();

			// On failure LoadFumigationHdrTables has already shown a message, and the editors keep
			// their defaults.
			bool success= LoadFumigationHdrTables();
			if (!success)
			{
				return;
			}
			else
			{
                if (DBDataset.Tables[FumigationTablesName.FumigationHdr].Rows.Count > 0)
                {
                    LoadDataToControl();
                }
			}
		
		}
		/// <summary>
		/// Doubles single quotes so a value can sit inside a quoted literal, both in SQL text and
		/// in DataTable.Select or DataView filters, e.g. O'Neil becomes O''Neil. Null becomes an
		/// empty string.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}
		/// <summary>
		/// Loads header rows matching Branch, Job_No and Trx_Type from Fields_Fumigation into the
		/// header table of DBDataset, and shows a message when the load fails.
		/// </summary>
		private bool LoadFumigationHdrTables()
		{
			bool success = false;
			string strSelectCmd = "SELECT * FROM " + FumigationTablesName.FumigationHdr + " WHERE Branch ='" +
				SqlText(Fields_Fumigation.Branch) + "' and Job_no ='" + SqlText(Fields_Fumigation.Job_No) + "'  AND Trx_type = '" + SqlText(Fields_Fumigation.Trx_Type) +
				"' ";
			success  =TableDBConnection.GetTableRecords(FumigationTablesName.FumigationHdr ,strSelectCmd,ref DBDataset);
			if (!success)
			{
				System.Windows.Forms.MessageBox.Show("Fail to load " + FumigationTablesName.FumigationHdr + " table!","Load Tables");
			}
			return success;
		}
		/// <summary>
		/// Loads container rows by Branch and Job_No only, so containers are shared across
		/// transaction types. It is called from both GetFumigationFieldValue and GetContNoValue.
		/// </summary>
		private bool LoadFumigationContTables()
		{
			bool success = false;
			string strSelectCmd = "SELECT * FROM " + FumigationTablesName.Fumigation_Cont + " WHERE Branch ='" +
				SqlText(Fields_Fumigation.Branch) + "' and Job_no ='" + SqlText(Fields_Fumigation.Job_No) +"' ";
			success  =TableDBConnection.GetTableRecords(FumigationTablesName.Fumigation_Cont ,strSelectCmd,ref DBDataset);
			if (!success)
			{
				System.Windows.Forms.MessageBox.Show("Fail to load " + FumigationTablesName.Fumigation_Cont  + " table!","Load Tables");
			}
			return success;
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit dispose; the base form disposes its
			// child controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FumigationEntriesForm));
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.txtTrxType = new DevExpress.XtraEditors.TextEdit();
			this.label4 = new System.Windows.Forms.Label();
			this.txtOpenDate = new DevExpress.XtraEditors.DateEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtJobNo = new DevExpress.XtraEditors.TextEdit();
			this.txtPortOfDelivery = new DevExpress.XtraEditors.TextEdit();
			this.txtCommodityCargo = new DevExpress.XtraEditors.TextEdit();
			this.label36 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
			this.txtDateOfReq = new DevExpress.XtraEditors.DateEdit();
			this.label49 = new System.Windows.Forms.Label();
			this.txtFax = new DevExpress.XtraEditors.TextEdit();
			this.label11 = new System.Windows.Forms.Label();
			this.txtRequestContactNo = new DevExpress.XtraEditors.TextEdit();
			this.txtReqBy = new DevExpress.XtraEditors.TextEdit();
			this.label17 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
			this.txtBookingTime = new DevExpress.XtraEditors.TimeEdit();
			this.txtBookingDate = new DevExpress.XtraEditors.DateEdit();
			this.label20 = new System.Windows.Forms.Label();
			this.txtTPContactNo = new DevExpress.XtraEditors.TextEdit();
			this.label9 = new System.Windows.Forms.Label();
			this.txtShipper = new DevExpress.XtraEditors.TextEdit();
			this.txtPIC = new DevExpress.XtraEditors.TextEdit();
			this.txtPlcOfFumigate = new DevExpress.XtraEditors.TextEdit();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.textEdit14 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit15 = new DevExpress.XtraEditors.TextEdit();
			this.label16 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
			this.txtJobReqTime = new DevExpress.XtraEditors.TimeEdit();
			this.txtJobReqDate = new DevExpress.XtraEditors.DateEdit();
			this.label3 = new System.Windows.Forms.Label();
			this.txtJobReqVentilation = new DevExpress.XtraEditors.CheckEdit();
			this.txtJobReqFumigation = new DevExpress.XtraEditors.CheckEdit();
			this.txtClosingTime = new DevExpress.XtraEditors.TimeEdit();
			this.txtClosingDate = new DevExpress.XtraEditors.DateEdit();
			this.txtTypeFumigation = new DevExpress.XtraEditors.ComboBoxEdit();
			this.txtDosage1 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label28 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
			this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.gridListing = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.Select = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gridCT_NO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridSEAL_NO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridCont_Size = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridCont_Type = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.txtContainerStatus = new DevExpress.XtraEditors.ComboBoxEdit();
			this.txtDestination = new DevExpress.XtraEditors.TextEdit();
			this.label45 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.txtPackages = new DevExpress.XtraEditors.TextEdit();
			this.label29 = new System.Windows.Forms.Label();
			this.txtPackingMaterial = new DevExpress.XtraEditors.TextEdit();
			this.label27 = new System.Windows.Forms.Label();
			this.txtStampingAddress4 = new DevExpress.XtraEditors.TextEdit();
			this.txtStampingAddress3 = new DevExpress.XtraEditors.TextEdit();
			this.txtStampingAddress2 = new DevExpress.XtraEditors.TextEdit();
			this.txtStampingAddress1 = new DevExpress.XtraEditors.TextEdit();
			this.label23 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
			this.txtRe = new DevExpress.XtraEditors.TextEdit();
			this.txtAttn = new DevExpress.XtraEditors.TextEdit();
			this.txtFumigationCmp_Fax = new DevExpress.XtraEditors.TextEdit();
			this.txtFumigationCmp_Tel = new DevExpress.XtraEditors.TextEdit();
			this.txtFumigationCmp = new DevExpress.XtraEditors.TextEdit();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTrxType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOpenDate.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOpenDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtJobNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPortOfDelivery.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCommodityCargo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
			this.groupControl6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDateOfReq.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateOfReq.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRequestContactNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReqBy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
			this.groupControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtBookingTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBookingDate.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBookingDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTPContactNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShipper.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPIC.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPlcOfFumigate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
			this.groupControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtJobReqTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtJobReqDate.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtJobReqDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtJobReqVentilation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtJobReqFumigation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtClosingTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtClosingDate.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtClosingDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTypeFumigation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDosage1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
			this.groupControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridListing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContainerStatus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestination.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPackages.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPackingMaterial.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStampingAddress4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStampingAddress3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStampingAddress2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStampingAddress1.Properties)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
			this.groupControl7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtRe.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAttn.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFumigationCmp_Fax.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFumigationCmp_Tel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFumigationCmp.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.txtTrxType);
			this.groupControl1.Controls.Add(this.label4);
			this.groupControl1.Controls.Add(this.txtOpenDate);
			this.groupControl1.Controls.Add(this.label2);
			this.groupControl1.Controls.Add(this.label1);
			this.groupControl1.Controls.Add(this.txtJobNo);
			this.groupControl1.Location = new System.Drawing.Point(2, 6);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(906, 50);
			this.groupControl1.TabIndex = 0;
			this.groupControl1.Text = "Job Info";
			// 
			// txtTrxType
			// 
			this.txtTrxType.Enabled = false;
			this.txtTrxType.Location = new System.Drawing.Point(429, 24);
			this.txtTrxType.Name = "txtTrxType";
			this.txtTrxType.Properties.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
			this.txtTrxType.Properties.Appearance.Options.UseForeColor = true;
			this.txtTrxType.Size = new System.Drawing.Size(30, 20);
			this.txtTrxType.TabIndex = 8;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(366, 27);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(57, 13);
			this.label4.TabIndex = 7;
			this.label4.Text = "Trx Type :";
			// 
			// txtOpenDate
			// 
			this.txtOpenDate.EditValue = null;
			this.txtOpenDate.Enabled = false;
			this.txtOpenDate.Location = new System.Drawing.Point(684, 24);
			this.txtOpenDate.Name = "txtOpenDate";
			this.txtOpenDate.Properties.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
			this.txtOpenDate.Properties.Appearance.Options.UseForeColor = true;
			this.txtOpenDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtOpenDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy ";
			this.txtOpenDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtOpenDate.Properties.EditFormat.FormatString = "dd/MM/yyyy ";
			this.txtOpenDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtOpenDate.Properties.Mask.EditMask = "dd/MM/yyyy ";
			this.txtOpenDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																	  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtOpenDate.Size = new System.Drawing.Size(84, 20);
			this.txtOpenDate.TabIndex = 4;
			this.txtOpenDate.Tag = "";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(612, 27);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(66, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Open Date :";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(56, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Job No   :";
			// 
			// txtJobNo
			// 
			this.txtJobNo.EditValue = "";
			this.txtJobNo.Enabled = false;
			this.txtJobNo.Location = new System.Drawing.Point(115, 24);
			this.txtJobNo.Name = "txtJobNo";
			this.txtJobNo.Properties.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
			this.txtJobNo.Properties.Appearance.Options.UseForeColor = true;
			this.txtJobNo.Size = new System.Drawing.Size(107, 20);
			this.txtJobNo.TabIndex = 19;
			// 
			// txtPortOfDelivery
			// 
			this.txtPortOfDelivery.EditValue = "";
			this.txtPortOfDelivery.Location = new System.Drawing.Point(115, 50);
			this.txtPortOfDelivery.Name = "txtPortOfDelivery";
			this.txtPortOfDelivery.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtPortOfDelivery.Properties.Appearance.Options.UseForeColor = true;
			this.txtPortOfDelivery.Properties.MaxLength = 20;
			this.txtPortOfDelivery.Size = new System.Drawing.Size(145, 20);
			this.txtPortOfDelivery.TabIndex = 40;
			// 
			// txtCommodityCargo
			// 
			this.txtCommodityCargo.EditValue = "";
			this.txtCommodityCargo.Location = new System.Drawing.Point(115, 25);
			this.txtCommodityCargo.Name = "txtCommodityCargo";
			this.txtCommodityCargo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtCommodityCargo.Properties.Appearance.Options.UseForeColor = true;
			this.txtCommodityCargo.Properties.MaxLength = 35;
			this.txtCommodityCargo.Size = new System.Drawing.Size(145, 20);
			this.txtCommodityCargo.TabIndex = 39;
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(22, 53);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(91, 13);
			this.label36.TabIndex = 35;
			this.label36.Text = "Port Of Delivery :";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(13, 27);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(100, 13);
			this.label34.TabIndex = 32;
			this.label34.Text = "Commodity/Cargo :";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(10, 190);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(103, 13);
			this.label31.TabIndex = 5;
			this.label31.Text = "Closing Date/Time  :";
			// 
			// groupControl6
			// 
			this.groupControl6.Controls.Add(this.txtDateOfReq);
			this.groupControl6.Controls.Add(this.label49);
			this.groupControl6.Controls.Add(this.txtFax);
			this.groupControl6.Controls.Add(this.label11);
			this.groupControl6.Controls.Add(this.txtRequestContactNo);
			this.groupControl6.Controls.Add(this.txtReqBy);
			this.groupControl6.Controls.Add(this.label17);
			this.groupControl6.Controls.Add(this.label14);
			this.groupControl6.Location = new System.Drawing.Point(331, 187);
			this.groupControl6.Name = "groupControl6";
			this.groupControl6.Size = new System.Drawing.Size(237, 216);
			this.groupControl6.TabIndex = 49;
			this.groupControl6.Text = "Person Requesting";
			// 
			// txtDateOfReq
			// 
			this.txtDateOfReq.EditValue = null;
			this.txtDateOfReq.Location = new System.Drawing.Point(79, 101);
			this.txtDateOfReq.Name = "txtDateOfReq";
			this.txtDateOfReq.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtDateOfReq.Properties.Appearance.Options.UseForeColor = true;
			this.txtDateOfReq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtDateOfReq.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
			this.txtDateOfReq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtDateOfReq.Properties.EditFormat.FormatString = "dd/MM/yyyy";
			this.txtDateOfReq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtDateOfReq.Properties.Mask.EditMask = "dd/MM/yyyy";
			this.txtDateOfReq.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																	  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtDateOfReq.Size = new System.Drawing.Size(83, 20);
			this.txtDateOfReq.TabIndex = 53;
			this.txtDateOfReq.Tag = "";
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(36, 103);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(40, 13);
			this.label49.TabIndex = 71;
			this.label49.Text = "Date  :";
			// 
			// txtFax
			// 
			this.txtFax.EditValue = "";
			this.txtFax.Location = new System.Drawing.Point(79, 78);
			this.txtFax.Name = "txtFax";
			this.txtFax.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtFax.Properties.Appearance.Options.UseForeColor = true;
			this.txtFax.Properties.MaxLength = 15;
			this.txtFax.Size = new System.Drawing.Size(99, 20);
			this.txtFax.TabIndex = 52;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(24, 78);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(52, 13);
			this.label11.TabIndex = 68;
			this.label11.Text = "Fax No. :";
			// 
			// txtRequestContactNo
			// 
			this.txtRequestContactNo.EditValue = "";
			this.txtRequestContactNo.Location = new System.Drawing.Point(79, 53);
			this.txtRequestContactNo.Name = "txtRequestContactNo";
			this.txtRequestContactNo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtRequestContactNo.Properties.Appearance.Options.UseForeColor = true;
			this.txtRequestContactNo.Properties.MaxLength = 14;
			this.txtRequestContactNo.Size = new System.Drawing.Size(99, 20);
			this.txtRequestContactNo.TabIndex = 51;
			// 
			// txtReqBy
			// 
			this.txtReqBy.EditValue = "";
			this.txtReqBy.Location = new System.Drawing.Point(79, 27);
			this.txtReqBy.Name = "txtReqBy";
			this.txtReqBy.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtReqBy.Properties.Appearance.Options.UseForeColor = true;
			this.txtReqBy.Properties.MaxLength = 35;
			this.txtReqBy.Size = new System.Drawing.Size(145, 20);
			this.txtReqBy.TabIndex = 50;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(7, 30);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(69, 13);
			this.label17.TabIndex = 63;
			this.label17.Text = "Request By :";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(4, 56);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(72, 13);
			this.label14.TabIndex = 62;
			this.label14.Text = "Contact No. :";
			// 
			// groupControl3
			// 
			this.groupControl3.Controls.Add(this.txtBookingTime);
			this.groupControl3.Controls.Add(this.txtBookingDate);
			this.groupControl3.Controls.Add(this.label20);
			this.groupControl3.Controls.Add(this.txtTPContactNo);
			this.groupControl3.Controls.Add(this.label9);
			this.groupControl3.Controls.Add(this.txtShipper);
			this.groupControl3.Controls.Add(this.txtPIC);
			this.groupControl3.Controls.Add(this.txtPlcOfFumigate);
			this.groupControl3.Controls.Add(this.label7);
			this.groupControl3.Controls.Add(this.label6);
			this.groupControl3.Controls.Add(this.label5);
			this.groupControl3.Location = new System.Drawing.Point(2, 58);
			this.groupControl3.Name = "groupControl3";
			this.groupControl3.Size = new System.Drawing.Size(566, 127);
			this.groupControl3.TabIndex = 0;
			this.groupControl3.Text = "Trading Partner";
			// 
			// txtBookingTime
			// 
			this.txtBookingTime.EditValue = new System.DateTime(2009, 8, 27, 0, 0, 0, 0);
			this.txtBookingTime.Location = new System.Drawing.Point(217, 101);
			this.txtBookingTime.Name = "txtBookingTime";
			this.txtBookingTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtBookingTime.Size = new System.Drawing.Size(84, 20);
			this.txtBookingTime.TabIndex = 37;
			// 
			// txtBookingDate
			// 
			this.txtBookingDate.EditValue = null;
			this.txtBookingDate.Location = new System.Drawing.Point(115, 101);
			this.txtBookingDate.Name = "txtBookingDate";
			this.txtBookingDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtBookingDate.Properties.Appearance.Options.UseForeColor = true;
			this.txtBookingDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtBookingDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
			this.txtBookingDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtBookingDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
			this.txtBookingDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtBookingDate.Properties.Mask.EditMask = "dd/MM/yyyy";
			this.txtBookingDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																	  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtBookingDate.Size = new System.Drawing.Size(84, 20);
			this.txtBookingDate.TabIndex = 36;
			this.txtBookingDate.Tag = "";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(3, 101);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(112, 13);
			this.label20.TabIndex = 37;
			this.label20.Text = "Booking Date/ Time   :";
			// 
			// txtTPContactNo
			// 
			this.txtTPContactNo.EditValue = "";
			this.txtTPContactNo.Location = new System.Drawing.Point(360, 76);
			this.txtTPContactNo.Name = "txtTPContactNo";
			this.txtTPContactNo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtTPContactNo.Properties.Appearance.Options.UseForeColor = true;
			this.txtTPContactNo.Properties.MaxLength = 15;
			this.txtTPContactNo.Size = new System.Drawing.Size(99, 20);
			this.txtTPContactNo.TabIndex = 35;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(285, 79);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(75, 13);
			this.label9.TabIndex = 35;
			this.label9.Text = "Contact No.  :";
			// 
			// txtShipper
			// 
			this.txtShipper.EditValue = "";
			this.txtShipper.Enabled = false;
			this.txtShipper.Location = new System.Drawing.Point(115, 26);
			this.txtShipper.Name = "txtShipper";
			this.txtShipper.Properties.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
			this.txtShipper.Properties.Appearance.Options.UseForeColor = true;
			this.txtShipper.Size = new System.Drawing.Size(308, 20);
			this.txtShipper.TabIndex = 32;
			// 
			// txtPIC
			// 
			this.txtPIC.EditValue = "";
			this.txtPIC.Location = new System.Drawing.Point(115, 76);
			this.txtPIC.Name = "txtPIC";
			this.txtPIC.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtPIC.Properties.Appearance.Options.UseForeColor = true;
			this.txtPIC.Properties.MaxLength = 35;
			this.txtPIC.Size = new System.Drawing.Size(164, 20);
			this.txtPIC.TabIndex = 34;
			// 
			// txtPlcOfFumigate
			// 
			this.txtPlcOfFumigate.EditValue = "";
			this.txtPlcOfFumigate.Location = new System.Drawing.Point(115, 51);
			this.txtPlcOfFumigate.Name = "txtPlcOfFumigate";
			this.txtPlcOfFumigate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtPlcOfFumigate.Properties.Appearance.Options.UseForeColor = true;
			this.txtPlcOfFumigate.Properties.MaxLength = 35;
			this.txtPlcOfFumigate.Size = new System.Drawing.Size(216, 20);
			this.txtPlcOfFumigate.TabIndex = 33;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(82, 79);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(34, 13);
			this.label7.TabIndex = 8;
			this.label7.Text = "PIC  :";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(1, 54);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(136, 13);
			this.label6.TabIndex = 6;
			this.label6.Text = "Place Of  Fumigation  :       ";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(63, 29);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(59, 13);
			this.label5.TabIndex = 4;
			this.label5.Text = "Shipper  :  ";
			// 
			// btnPreview
			// 
			this.btnPreview.Enabled = false;
			this.btnPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnPreview.Image")));
			this.btnPreview.Location = new System.Drawing.Point(5, 11);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new System.Drawing.Size(83, 32);
			this.btnPreview.TabIndex = 24;
			this.btnPreview.Text = "Preview";
			this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
			// 
			// btnSave
			// 
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.Location = new System.Drawing.Point(5, 46);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(83, 30);
			this.btnSave.TabIndex = 25;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// textEdit14
			// 
			this.textEdit14.EditValue = "";
			this.textEdit14.Location = new System.Drawing.Point(594, 10);
			this.textEdit14.Name = "textEdit14";
			this.textEdit14.Size = new System.Drawing.Size(35, 20);
			this.textEdit14.TabIndex = 6;
			// 
			// textEdit15
			// 
			this.textEdit15.Location = new System.Drawing.Point(594, 33);
			this.textEdit15.Name = "textEdit15";
			this.textEdit15.Size = new System.Drawing.Size(35, 20);
			this.textEdit15.TabIndex = 24;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(2, 168);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(111, 13);
			this.label16.TabIndex = 20;
			this.label16.Text = "Type Of Fumigation  :";
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(-262, 70);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(14, 13);
			this.label44.TabIndex = 50;
			this.label44.Text = " :";
			// 
			// groupControl4
			// 
			this.groupControl4.Controls.Add(this.txtJobReqTime);
			this.groupControl4.Controls.Add(this.txtJobReqDate);
			this.groupControl4.Controls.Add(this.label3);
			this.groupControl4.Controls.Add(this.txtJobReqVentilation);
			this.groupControl4.Controls.Add(this.txtJobReqFumigation);
			this.groupControl4.Controls.Add(this.txtClosingTime);
			this.groupControl4.Controls.Add(this.txtClosingDate);
			this.groupControl4.Controls.Add(this.txtPortOfDelivery);
			this.groupControl4.Controls.Add(this.txtCommodityCargo);
			this.groupControl4.Controls.Add(this.txtTypeFumigation);
			this.groupControl4.Controls.Add(this.txtDosage1);
			this.groupControl4.Controls.Add(this.label36);
			this.groupControl4.Controls.Add(this.label44);
			this.groupControl4.Controls.Add(this.label34);
			this.groupControl4.Controls.Add(this.label31);
			this.groupControl4.Controls.Add(this.label28);
			this.groupControl4.Controls.Add(this.label16);
			this.groupControl4.Controls.Add(this.textEdit15);
			this.groupControl4.Controls.Add(this.textEdit14);
			this.groupControl4.Controls.Add(this.label8);
			this.groupControl4.Location = new System.Drawing.Point(2, 187);
			this.groupControl4.Name = "groupControl4";
			this.groupControl4.Size = new System.Drawing.Size(327, 216);
			this.groupControl4.TabIndex = 38;
			this.groupControl4.Text = "Cargo Detail And Shipment";
			// 
			// txtJobReqTime
			// 
			this.txtJobReqTime.EditValue = new System.DateTime(2009, 8, 27, 0, 0, 0, 0);
			this.txtJobReqTime.Location = new System.Drawing.Point(216, 139);
			this.txtJobReqTime.Name = "txtJobReqTime";
			this.txtJobReqTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtJobReqTime.Size = new System.Drawing.Size(85, 20);
			this.txtJobReqTime.TabIndex = 45;
			// 
			// txtJobReqDate
			// 
			this.txtJobReqDate.EditValue = null;
			this.txtJobReqDate.Location = new System.Drawing.Point(116, 139);
			this.txtJobReqDate.Name = "txtJobReqDate";
			this.txtJobReqDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtJobReqDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
			this.txtJobReqDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtJobReqDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
			this.txtJobReqDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtJobReqDate.Properties.Mask.EditMask = "dd/MM/yyyy";
			this.txtJobReqDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																	  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtJobReqDate.Size = new System.Drawing.Size(83, 20);
			this.txtJobReqDate.TabIndex = 44;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(50, 142);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(63, 13);
			this.label3.TabIndex = 57;
			this.label3.Text = "Date/Time :";
			// 
			// txtJobReqVentilation
			// 
			this.txtJobReqVentilation.Location = new System.Drawing.Point(189, 101);
			this.txtJobReqVentilation.Name = "txtJobReqVentilation";
			this.txtJobReqVentilation.Properties.Caption = "Ventilation";
			this.txtJobReqVentilation.Size = new System.Drawing.Size(75, 19);
			this.txtJobReqVentilation.TabIndex = 43;
			// 
			// txtJobReqFumigation
			// 
			this.txtJobReqFumigation.Location = new System.Drawing.Point(114, 102);
			this.txtJobReqFumigation.Name = "txtJobReqFumigation";
			this.txtJobReqFumigation.Properties.Caption = "Fumigation";
			this.txtJobReqFumigation.Size = new System.Drawing.Size(75, 19);
			this.txtJobReqFumigation.TabIndex = 42;
			// 
			// txtClosingTime
			// 
			this.txtClosingTime.EditValue = new System.DateTime(2009, 8, 27, 0, 0, 0, 0);
			this.txtClosingTime.Location = new System.Drawing.Point(216, 191);
			this.txtClosingTime.Name = "txtClosingTime";
			this.txtClosingTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtClosingTime.Size = new System.Drawing.Size(84, 20);
			this.txtClosingTime.TabIndex = 48;
			// 
			// txtClosingDate
			// 
			this.txtClosingDate.EditValue = null;
			this.txtClosingDate.Location = new System.Drawing.Point(116, 191);
			this.txtClosingDate.Name = "txtClosingDate";
			this.txtClosingDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtClosingDate.Properties.Appearance.Options.UseForeColor = true;
			this.txtClosingDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtClosingDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
			this.txtClosingDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtClosingDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
			this.txtClosingDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtClosingDate.Properties.Mask.EditMask = "dd/MM/yyyy";
			this.txtClosingDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																	  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtClosingDate.Size = new System.Drawing.Size(84, 20);
			this.txtClosingDate.TabIndex = 47;
			this.txtClosingDate.Tag = "";
			// 
			// txtTypeFumigation
			// 
			this.txtTypeFumigation.Location = new System.Drawing.Point(116, 165);
			this.txtTypeFumigation.Name = "txtTypeFumigation";
			this.txtTypeFumigation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtTypeFumigation.Properties.Items.AddRange(new object[] {
																			  "Normal",
																			  "WPM (IPPC Marking)",
																			  "under Phyto"});
			this.txtTypeFumigation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.txtTypeFumigation.Size = new System.Drawing.Size(120, 20);
			this.txtTypeFumigation.TabIndex = 46;
			// 
			// txtDosage1
			// 
			this.txtDosage1.Location = new System.Drawing.Point(115, 75);
			this.txtDosage1.Name = "txtDosage1";
			this.txtDosage1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtDosage1.Properties.Items.AddRange(new object[] {
																	   "48g (Normal)",
																	   "80g (Double Dosage)",
																	   "other (g)"});
			this.txtDosage1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.txtDosage1.Size = new System.Drawing.Size(136, 20);
			this.txtDosage1.TabIndex = 41;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(39, 103);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(74, 13);
			this.label28.TabIndex = 39;
			this.label28.Text = "Job Request :";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(60, 78);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(53, 13);
			this.label8.TabIndex = 3;
			this.label8.Text = "Dosage  :";
			// 
			// groupControl5
			// 
			this.groupControl5.Controls.Add(this.txtRemark);
			this.groupControl5.Controls.Add(this.groupControl2);
			this.groupControl5.Controls.Add(this.txtContainerStatus);
			this.groupControl5.Controls.Add(this.txtDestination);
			this.groupControl5.Controls.Add(this.label45);
			this.groupControl5.Controls.Add(this.label40);
			this.groupControl5.Controls.Add(this.label47);
			this.groupControl5.Controls.Add(this.txtPackages);
			this.groupControl5.Controls.Add(this.label29);
			this.groupControl5.Controls.Add(this.txtPackingMaterial);
			this.groupControl5.Controls.Add(this.label27);
			this.groupControl5.Controls.Add(this.txtStampingAddress4);
			this.groupControl5.Controls.Add(this.txtStampingAddress3);
			this.groupControl5.Controls.Add(this.txtStampingAddress2);
			this.groupControl5.Controls.Add(this.txtStampingAddress1);
			this.groupControl5.Controls.Add(this.label23);
			this.groupControl5.Location = new System.Drawing.Point(570, 87);
			this.groupControl5.Name = "groupControl5";
			this.groupControl5.Size = new System.Drawing.Size(435, 474);
			this.groupControl5.TabIndex = 60;
			this.groupControl5.Text = "Particular Of FCL/LCL Fumigation";
			// 
			// txtRemark
			// 
			this.txtRemark.Location = new System.Drawing.Point(125, 224);
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Properties.MaxLength = 100;
			this.txtRemark.Size = new System.Drawing.Size(269, 62);
			this.txtRemark.TabIndex = 69;
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.gridListing);
			this.groupControl2.Location = new System.Drawing.Point(2, 295);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(416, 172);
			this.groupControl2.TabIndex = 70;
			this.groupControl2.Text = "Container No And Seal No";
			// 
			// gridListing
			// 
			this.gridListing.EmbeddedNavigator.Name = "";
			this.gridListing.Location = new System.Drawing.Point(5, 23);
			this.gridListing.MainView = this.gridView1;
			this.gridListing.Name = "gridListing";
			this.gridListing.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												 this.repositoryItemCheckEdit1,
																												 this.repositoryItemCheckEdit2});
			this.gridListing.Size = new System.Drawing.Size(406, 144);
			this.gridListing.TabIndex = 71;
			this.gridListing.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									   this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							 this.Select,
																							 this.gridCT_NO,
																							 this.gridSEAL_NO,
																							 this.gridCont_Size,
																							 this.gridCont_Type});
			this.gridView1.GridControl = this.gridListing;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsView.ShowAutoFilterRow = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// Select
			// 
			this.Select.Caption = "Select";
			this.Select.ColumnEdit = this.repositoryItemCheckEdit1;
			this.Select.FieldName = "SELECT";
			this.Select.Name = "Select";
			this.Select.Visible = true;
			this.Select.VisibleIndex = 0;
			this.Select.Width = 53;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			// 
			// gridCT_NO
			// 
			this.gridCT_NO.Caption = "Container  No";
			this.gridCT_NO.FieldName = "CT_NO";
			this.gridCT_NO.Name = "gridCT_NO";
			this.gridCT_NO.OptionsColumn.AllowEdit = false;
			this.gridCT_NO.Visible = true;
			this.gridCT_NO.VisibleIndex = 1;
			this.gridCT_NO.Width = 80;
			// 
			// gridSEAL_NO
			// 
			this.gridSEAL_NO.Caption = "Seal No";
			this.gridSEAL_NO.FieldName = "SEAL_NO";
			this.gridSEAL_NO.Name = "gridSEAL_NO";
			this.gridSEAL_NO.OptionsColumn.AllowEdit = false;
			this.gridSEAL_NO.Visible = true;
			this.gridSEAL_NO.VisibleIndex = 2;
			this.gridSEAL_NO.Width = 78;
			// 
			// gridCont_Size
			// 
			this.gridCont_Size.Caption = " Size";
			this.gridCont_Size.FieldName = "SIZE";
			this.gridCont_Size.Name = "gridCont_Size";
			this.gridCont_Size.OptionsColumn.AllowEdit = false;
			this.gridCont_Size.Visible = true;
			this.gridCont_Size.VisibleIndex = 3;
			this.gridCont_Size.Width = 65;
			// 
			// gridCont_Type
			// 
			this.gridCont_Type.Caption = "Type";
			this.gridCont_Type.FieldName = "TYPE";
			this.gridCont_Type.Name = "gridCont_Type";
			this.gridCont_Type.OptionsColumn.AllowEdit = false;
			this.gridCont_Type.Visible = true;
			this.gridCont_Type.VisibleIndex = 4;
			this.gridCont_Type.Width = 54;
			// 
			// repositoryItemCheckEdit2
			// 
			this.repositoryItemCheckEdit2.AutoHeight = false;
			this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
			// 
			// txtContainerStatus
			// 
			this.txtContainerStatus.Location = new System.Drawing.Point(124, 199);
			this.txtContainerStatus.Name = "txtContainerStatus";
			this.txtContainerStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtContainerStatus.Properties.Items.AddRange(new object[] {
																			   "FCL",
																			   "LCL"});
			this.txtContainerStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.txtContainerStatus.Size = new System.Drawing.Size(60, 20);
			this.txtContainerStatus.TabIndex = 68;
			// 
			// txtDestination
			// 
			this.txtDestination.EditValue = "";
			this.txtDestination.Location = new System.Drawing.Point(124, 175);
			this.txtDestination.Name = "txtDestination";
			this.txtDestination.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtDestination.Properties.Appearance.Options.UseForeColor = true;
			this.txtDestination.Properties.MaxLength = 20;
			this.txtDestination.Size = new System.Drawing.Size(237, 20);
			this.txtDestination.TabIndex = 67;
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(20, 202);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(103, 13);
			this.label45.TabIndex = 52;
			this.label45.Text = "Container status    :";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(45, 178);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(77, 13);
			this.label40.TabIndex = 50;
			this.label40.Text = "Destination    :";
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(64, 226);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(59, 13);
			this.label47.TabIndex = 56;
			this.label47.Text = "Remark    :";
			// 
			// txtPackages
			// 
			this.txtPackages.EditValue = "";
			this.txtPackages.Enabled = false;
			this.txtPackages.Location = new System.Drawing.Point(124, 151);
			this.txtPackages.Name = "txtPackages";
			this.txtPackages.Properties.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
			this.txtPackages.Properties.Appearance.Options.UseForeColor = true;
			this.txtPackages.Properties.MaxLength = 10;
			this.txtPackages.Size = new System.Drawing.Size(76, 20);
			this.txtPackages.TabIndex = 66;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(20, 155);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(104, 13);
			this.label29.TabIndex = 44;
			this.label29.Text = "Type Of Packing    : ";
			// 
			// txtPackingMaterial
			// 
			this.txtPackingMaterial.EditValue = "";
			this.txtPackingMaterial.Location = new System.Drawing.Point(124, 126);
			this.txtPackingMaterial.Name = "txtPackingMaterial";
			this.txtPackingMaterial.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtPackingMaterial.Properties.Appearance.Options.UseForeColor = true;
			this.txtPackingMaterial.Properties.MaxLength = 35;
			this.txtPackingMaterial.Size = new System.Drawing.Size(259, 20);
			this.txtPackingMaterial.TabIndex = 65;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(24, 131);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(100, 13);
			this.label27.TabIndex = 42;
			this.label27.Text = "Packing Material   : ";
			// 
			// txtStampingAddress4
			// 
			this.txtStampingAddress4.EditValue = "";
			this.txtStampingAddress4.Location = new System.Drawing.Point(124, 102);
			this.txtStampingAddress4.Name = "txtStampingAddress4";
			this.txtStampingAddress4.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtStampingAddress4.Properties.Appearance.Options.UseForeColor = true;
			this.txtStampingAddress4.Properties.MaxLength = 35;
			this.txtStampingAddress4.Size = new System.Drawing.Size(267, 20);
			this.txtStampingAddress4.TabIndex = 64;
			// 
			// txtStampingAddress3
			// 
			this.txtStampingAddress3.EditValue = "";
			this.txtStampingAddress3.Location = new System.Drawing.Point(124, 76);
			this.txtStampingAddress3.Name = "txtStampingAddress3";
			this.txtStampingAddress3.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtStampingAddress3.Properties.Appearance.Options.UseForeColor = true;
			this.txtStampingAddress3.Properties.MaxLength = 35;
			this.txtStampingAddress3.Size = new System.Drawing.Size(267, 20);
			this.txtStampingAddress3.TabIndex = 63;
			// 
			// txtStampingAddress2
			// 
			this.txtStampingAddress2.EditValue = "";
			this.txtStampingAddress2.Location = new System.Drawing.Point(124, 51);
			this.txtStampingAddress2.Name = "txtStampingAddress2";
			this.txtStampingAddress2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtStampingAddress2.Properties.Appearance.Options.UseForeColor = true;
			this.txtStampingAddress2.Properties.MaxLength = 35;
			this.txtStampingAddress2.Size = new System.Drawing.Size(267, 20);
			this.txtStampingAddress2.TabIndex = 62;
			// 
			// txtStampingAddress1
			// 
			this.txtStampingAddress1.EditValue = "";
			this.txtStampingAddress1.Location = new System.Drawing.Point(124, 25);
			this.txtStampingAddress1.Name = "txtStampingAddress1";
			this.txtStampingAddress1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtStampingAddress1.Properties.Appearance.Options.UseForeColor = true;
			this.txtStampingAddress1.Properties.MaxLength = 35;
			this.txtStampingAddress1.Size = new System.Drawing.Size(267, 20);
			this.txtStampingAddress1.TabIndex = 61;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(13, 28);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(111, 13);
			this.label23.TabIndex = 3;
			this.label23.Text = "Place For Stamping  : ";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnSave);
			this.groupBox1.Controls.Add(this.btnPreview);
			this.groupBox1.Location = new System.Drawing.Point(914, -1);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(91, 82);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			// 
			// groupControl7
			// 
			this.groupControl7.Controls.Add(this.txtRe);
			this.groupControl7.Controls.Add(this.txtAttn);
			this.groupControl7.Controls.Add(this.txtFumigationCmp_Fax);
			this.groupControl7.Controls.Add(this.txtFumigationCmp_Tel);
			this.groupControl7.Controls.Add(this.txtFumigationCmp);
			this.groupControl7.Controls.Add(this.label19);
			this.groupControl7.Controls.Add(this.label18);
			this.groupControl7.Controls.Add(this.label15);
			this.groupControl7.Controls.Add(this.label13);
			this.groupControl7.Controls.Add(this.label12);
			this.groupControl7.Location = new System.Drawing.Point(2, 406);
			this.groupControl7.Name = "groupControl7";
			this.groupControl7.Size = new System.Drawing.Size(566, 154);
			this.groupControl7.TabIndex = 54;
			this.groupControl7.Text = "Details";
			// 
			// txtRe
			// 
			this.txtRe.EditValue = "";
			this.txtRe.Location = new System.Drawing.Point(117, 128);
			this.txtRe.Name = "txtRe";
			this.txtRe.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtRe.Properties.Appearance.Options.UseForeColor = true;
			this.txtRe.Properties.MaxLength = 35;
			this.txtRe.Size = new System.Drawing.Size(256, 20);
			this.txtRe.TabIndex = 59;
			// 
			// txtAttn
			// 
			this.txtAttn.EditValue = "";
			this.txtAttn.Location = new System.Drawing.Point(117, 102);
			this.txtAttn.Name = "txtAttn";
			this.txtAttn.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtAttn.Properties.Appearance.Options.UseForeColor = true;
			this.txtAttn.Properties.MaxLength = 50;
			this.txtAttn.Size = new System.Drawing.Size(316, 20);
			this.txtAttn.TabIndex = 58;
			// 
			// txtFumigationCmp_Fax
			// 
			this.txtFumigationCmp_Fax.EditValue = "";
			this.txtFumigationCmp_Fax.Location = new System.Drawing.Point(117, 76);
			this.txtFumigationCmp_Fax.Name = "txtFumigationCmp_Fax";
			this.txtFumigationCmp_Fax.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtFumigationCmp_Fax.Properties.Appearance.Options.UseForeColor = true;
			this.txtFumigationCmp_Fax.Properties.MaxLength = 15;
			this.txtFumigationCmp_Fax.Size = new System.Drawing.Size(99, 20);
			this.txtFumigationCmp_Fax.TabIndex = 57;
			// 
			// txtFumigationCmp_Tel
			// 
			this.txtFumigationCmp_Tel.EditValue = "";
			this.txtFumigationCmp_Tel.Location = new System.Drawing.Point(117, 50);
			this.txtFumigationCmp_Tel.Name = "txtFumigationCmp_Tel";
			this.txtFumigationCmp_Tel.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtFumigationCmp_Tel.Properties.Appearance.Options.UseForeColor = true;
			this.txtFumigationCmp_Tel.Properties.MaxLength = 30;
			this.txtFumigationCmp_Tel.Size = new System.Drawing.Size(192, 20);
			this.txtFumigationCmp_Tel.TabIndex = 56;
			// 
			// txtFumigationCmp
			// 
			this.txtFumigationCmp.EditValue = "";
			this.txtFumigationCmp.Location = new System.Drawing.Point(116, 24);
			this.txtFumigationCmp.Name = "txtFumigationCmp";
			this.txtFumigationCmp.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtFumigationCmp.Properties.Appearance.Options.UseForeColor = true;
			this.txtFumigationCmp.Properties.MaxLength = 40;
			this.txtFumigationCmp.Size = new System.Drawing.Size(288, 20);
			this.txtFumigationCmp.TabIndex = 55;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(87, 128);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(27, 13);
			this.label19.TabIndex = 77;
			this.label19.Text = "Re :";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(82, 79);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(32, 13);
			this.label18.TabIndex = 76;
			this.label18.Text = "Fax :";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(86, 53);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(28, 13);
			this.label15.TabIndex = 75;
			this.label15.Text = "Tel :";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(80, 104);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(35, 13);
			this.label13.TabIndex = 74;
			this.label13.Text = "Attn :";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(88, 27);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(26, 13);
			this.label12.TabIndex = 73;
			this.label12.Text = "To :";
			// 
			// FumigationEntriesForm
			// 
			this.Appearance.Options.UseTextOptions = true;
			this.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(1009, 566);
			this.Controls.Add(this.groupControl7);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupControl6);
			this.Controls.Add(this.groupControl5);
			this.Controls.Add(this.groupControl4);
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.groupControl3);
			this.Name = "FumigationEntriesForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Fumigation Entries Form";
			this.Load += new System.EventHandler(this.FumigationEntriesForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTrxType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOpenDate.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOpenDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtJobNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPortOfDelivery.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCommodityCargo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
			this.groupControl6.ResumeLayout(false);
			this.groupControl6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDateOfReq.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateOfReq.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRequestContactNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReqBy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
			this.groupControl3.ResumeLayout(false);
			this.groupControl3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtBookingTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBookingDate.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBookingDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTPContactNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShipper.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPIC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPlcOfFumigate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
			this.groupControl4.ResumeLayout(false);
			this.groupControl4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtJobReqTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtJobReqDate.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtJobReqDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtJobReqVentilation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtJobReqFumigation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtClosingTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtClosingDate.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtClosingDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTypeFumigation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDosage1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
			this.groupControl5.ResumeLayout(false);
			this.groupControl5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridListing)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContainerStatus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestination.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPackages.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPackingMaterial.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStampingAddress4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStampingAddress3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStampingAddress2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStampingAddress1.Properties)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
			this.groupControl7.ResumeLayout(false);
			this.groupControl7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtRe.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAttn.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFumigationCmp_Fax.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFumigationCmp_Tel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFumigationCmp.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
