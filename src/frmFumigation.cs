/*
 * Lists export jobs and their containers so a fumigation application and booking form can be
 * previewed or printed for one selected job. The form builds a query across job, trader,
 * transport-file and port tables into the shared DBDataset, then links that listing to container
 * rows so the grid shows them as a detail level under each job. Filter must run first, because it
 * loads the listing and enables Preview and Print. Print loads the fumigation header and container
 * tables, cuts the header table down to the chosen job, and binds both reports to it. Preview
 * instead hands the whole dataset to a separate entry form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Drawing.Printing;
using System.Configuration;
using IXNEDEXDocuments_BySea;
using RankAlpha.Library.DBComponents;
using RankAlpha.Library.SMK_DBComponents;
using RankAlpha.Library_Resources;
namespace ValbeNex
{
	/// <summary>
	/// Summary description for frmFumigation.
	/// </summary>
	public class frmFumigation : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.DateEdit txtToDate;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.DateEdit txtFromDate;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.GroupControl groupControl4;
		private DevExpress.XtraEditors.SimpleButton btnExit;
		private DevExpress.XtraEditors.SimpleButton btnPrint;
		private DevExpress.XtraEditors.SimpleButton btnPreview;
		private DevExpress.XtraEditors.SimpleButton btnFilter;
		private DevExpress.XtraEditors.GroupControl groupControl3;
		private DevExpress.XtraEditors.CheckEdit chkDateSearch;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Holds every table this form loads: the listing, JContaine, FumigationHdr and
		/// Fumigation_Cont. It is passed to the entry form and the booking report, so table names
		/// and column sets must stay stable.
		/// </summary>
		public DataSet DBDataset = new DataSet("DATASET");
        public bool ltrue = true;
		public Form mForm = null;
		/// <summary>
		/// Static, so every instance of the form shares these connections. The constructor opens
		/// the work one against SystemDB and the master one against TableDB.
		/// </summary>
		private static DBMethods ceWorkDBConnection= new DBMethods();
		private static DBMethods ceMasterDBConnection= new DBMethods();
		private DevExpress.XtraGrid.GridControl gridListing;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn SELECT;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn gridJobNo;
		private DevExpress.XtraGrid.Columns.GridColumn gridSubJob;
		private DevExpress.XtraGrid.Columns.GridColumn gridLocalTrader;
		private DevExpress.XtraGrid.Columns.GridColumn gridOverseaTrader;
		private DevExpress.XtraGrid.Columns.GridColumn gridDate;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
		private DevExpress.XtraGrid.Columns.GridColumn gridCTNo;
		private DevExpress.XtraGrid.Columns.GridColumn gridSize;
		private DevExpress.XtraGrid.Columns.GridColumn gridSealNo;
		private DevExpress.XtraGrid.Columns.GridColumn gridType;
		private DevExpress.XtraGrid.Columns.GridColumn gridTRXType;
		private DevExpress.XtraGrid.Columns.GridColumn gridTrx_Type;
		/// <summary>
		/// Filled by CallReport with the chosen job's container numbers and handed to the
		/// fumigation report.
		/// </summary>
		private string Cont_no="";
		/// <summary>
		/// Cleared on each filter and replaced by a full copy of DBDataset when printing; the
		/// selected-row search reads from this copy.
		/// </summary>
		public DataSet ds=new DataSet();
		/// <summary>
		/// Name of the reference database from the TableDB app setting, used as a prefix in
		/// three-part names such as &lt;db&gt;.dbo.trader and &lt;db&gt;.dbo.PORT inside the
		/// listing query.
		/// </summary>
		private string RefTable_Database = string.Format("{0}",System.Configuration.ConfigurationSettings.AppSettings["TableDB"]);

		public frmFumigation()
		{
			InitializeComponent();
		}
		/// <summary>
		/// The caller reads ltrue after construction to decide whether to show the form. It is
		/// false when either connection or the required-table check fails.
		/// </summary>
		public frmFumigation(ref bool ltrue,Form Mainform)
		{

            ltrue = true;
			bool swRet=ceWorkDBConnection.OpenDBConnection("SystemDB");
			if (!swRet)
			{
				MessageBox.Show("Fail to connect to database","Open Connection");
				ltrue=false;
			}

            swRet = ceMasterDBConnection.OpenDBConnection("TableDB");
            if (!swRet)
            {
                MessageBox.Show("Fail to connect to database", "Open Connection");
                ltrue = false;
                return;
            }


			string[] stTableChk = new string[]
					{	FumigationTablesName.Seafile,
						FumigationTablesName.JCombine,
						FumigationTablesName.Airfile,
						FumigationTablesName.Landfile,
						FumigationTablesName.Jobfile
					};

         	// Confirms the job, combine and sea/air/land transport tables exist in the work
         	// database before the form is built. If any is missing, the controls are never
         	// initialized.
         	swRet=ceWorkDBConnection.CheckDBTable(stTableChk);
				if (!swRet)
				{
					ltrue=false;
					return;
				}
            mForm = Mainform;
            InitializeComponent();
            ltrue = true;
        }


		/// <summary>
		/// sFilter is appended after the last JOIN, so it must be empty or start with WHERE.
		/// sFilter1 does the same for the container query. Returns false, after a message, if
		/// either load fails; on success the grid is rebound to the refreshed listing.
		/// </summary>
		public bool GetFumigationRecords(string sFilter,string sFilter1)
		{
			bool RetVal = false;
			string sCommand ="";
						
			// The three JOBTRD subqueries pick category 1, 2 and 3 rows for sub-job 00, aliased as
			// shipper, consignee and notify party. The U union pads LANDFILE and AIRFILE with
			// empty strings so their rows line up with SEAFILE's columns. Because U is an inner
			// join, a job appears only if one of the three transport files has a matching sub-job.
			sCommand = " SELECT J.Branch,J.JOB_NO, J.BRANCH, J.OPEN_DATE, B.SUB_JOB, J.O_TRADER, T.NAME AS SHIPPER_NAME, "+
				" T.ADDRESS1 AS SHIPPER_ADDR1, T.ADDRESS2 AS SHIPPER_ADDR2, T.ADDRESS3 AS SHIPPER_ADDR3, T.ADDRESS4 AS SHIPPER_ADDR4, "+
				" J.L_TRADER, TE.NAME AS CONSIGNEE_NAME, "+
				" TE.ADDRESS1 AS CONSIGNEE_ADDR1, TE.ADDRESS2 AS CONSIGNEE_ADDR2, "+
				" TE.ADDRESS3 AS CONSIGNEE_ADDR3, TE.ADDRESS4 AS CONSIGNEE_ADDR4, J.N_PARTY, "+
				" TT.NAME AS Notify_party, TT.ADDRESS1 AS NotifyParty_Addr1, TT.ADDRESS2 AS NotifyParty_Addr2, "+
				" TT.ADDRESS3 AS NotifyParty_Addr3, TT.ADDRESS4 AS NotifyParty_Addr4, "+
				" J.GOOD_DESC1,  J.GOOD_DESC2, J.MARKING, J.TOT_RATE, J.REF_NO, B.PACK_TYPE, "+
				" B.PACK_QTY, B.WEIGHT, B.WT_UNIT, B.VOLUME, B.VOL_UNIT ,B.TRX_TYPE, B.VOL_UNIT, "+
				" U.VESSEL_ID, U.VESSEL, U.VOY_NO, U.LOAD_PORT, P.DESC1 AS LOADING_PORT, U.DISC_PORT, "+
				" PE.DESC1 AS DISCHARGE_PORT, U.OCEAN_BL, U.HOUSE_BL, U.DEST_PORT, U.FINAL_PORT, U.FREIGHT, "+
				" U.CAREF, U.PLACE_REP, U.ETA_DATE, g.f_agent , tg.name as forwarding_agent "+
				" FROM JOBFILE J "+
				" INNER JOIN JCOMBINE B ON J.JOB_NO = B.JOB_NO AND J.BRANCH = B.BRANCH  "+
				" INNER JOIN agent g on B.Job_no=g.Job_no and B.branch=g.branch AND B.SUB_JOB = g.sub_job  "+
				" left outer JOIN (select DISTINCT JOB_NO, SUB_JOB, BRANCH,  NAME,  ADDRESS1, ADDRESS2, ADDRESS3, ADDRESS4 "+
				" from   JOBTRD where category ='1' and Sub_job = '00' )T "+
				" ON  B.JOB_NO = T.JOB_NO AND B.BRANCH = T.BRANCH and T.Sub_JOB = B.Sub_Job "+
				" LEFT OUTER JOIN (select DISTINCT JOB_NO, BRANCH, SUB_JOB,  NAME,  ADDRESS1, ADDRESS2, ADDRESS3, ADDRESS4 "+
				" from   JOBTRD where category ='2' and Sub_job = '00' ) TE "+
				" ON J.JOB_NO = TE.JOB_NO AND J.BRANCH = TE.BRANCH And TE.Sub_JOB = B.Sub_Job "+
				" left outer join (select DISTINCT JOB_NO, BRANCH, SUB_JOB, NAME,  ADDRESS1, ADDRESS2, ADDRESS3, ADDRESS4 "+
				" from   JOBTRD where category ='3' and Sub_job = '00') TT "+
				" ON J.JOB_NO = TT.JOB_NO AND J.BRANCH = TT.BRANCH and TT.Sub_JOB = B.Sub_Job "+
                " left outer join " + RefTable_Database + ".dbo.trader td on g.f_agent = td.trader " +
                " left outer join " + RefTable_Database + ".dbo.trader tg on g.forwarder = tg.trader " +
				" INNER JOIN ( SELECT JOB_NO, BRANCH, VESSEL_ID, VESSEL, VOY_NO, LOAD_PORT, DISC_PORT, OCEAN_BL, HOUSE_BL, "+
				" DEST_PORT, FINAL_PORT, FREIGHT, CAREF, PLACE_REP,ETA_DATE, Sub_job "+
				" FROM SEAFILE "+
				" UNION "+
				" SELECT JOB_NO , BRANCH, ''AS VESSEL_ID, ''AS VESSEL, ''AS VOY_NO, LOAD_PORT, DISC_PORT,''AS OCEAN_BL, ''AS HOUSE_BL, "+
				" ''AS DEST_PORT, FINAL_PORT, ''AS FREIGHT, ''AS CAREF, ''AS PLACE_REP,'' AS ETA_DATE, Sub_job "+
				" FROM LANDFILE UNION SELECT JOB_NO, BRANCH, ''AS VESSEL_ID, ''AS VESSEL, ''AS VOY_NO, LOAD_PORT, DISC_PORT, "+
				" ''AS OCEAN_BL, ''AS HOUSE_BL, DEST_PORT, ''AS FINAL_PORT, ''AS FREIGHT, ''AS CAREF, "+
				" ''AS PLACE_REP,'' AS ETA_DATE, Sub_job from airfile ) U "+
				" ON B.JOB_NO = U.JOB_NO AND B.BRANCH = U.BRANCH AND B.SUB_JOB = U.SUB_JOB "+
				" LEFT OUTER JOIN "+RefTable_Database+".DBO.PORT P ON U.LOAD_PORT = P.CODE "+
				" LEFT OUTER JOIN "+RefTable_Database+".DBO.PORT PE ON U.DISC_PORT =PE.CODE "+sFilter;


			RetVal=ceWorkDBConnection.GetTableRecords(FumigationTablesName.FumigationListing,sCommand,ref this.DBDataset);
			if (!RetVal)
			{
				MessageBox.Show("Fail to open Fumigation Listing table.","Error");
				return false;
			}
			// The boolean SELECT column backs the grid's Print check box and is what CheckIfSelect
			// and CallReport search. It is added only once, since the table survives repeated
			// filters.
			if(this.DBDataset.Tables.Contains(FumigationTablesName.FumigationListing))
				if(!this.DBDataset.Tables[FumigationTablesName.FumigationListing].Columns.Contains("SELECT"))
					this.DBDataset.Tables[FumigationTablesName.FumigationListing].Columns.Add("SELECT",System.Type.GetType("System.Boolean"));

			sCommand  = " Select JOB_NO,BRANCH,CT_NO,SIZE,SEAL_NO,TYPE,TRX_TYPE,MASTER_JOB, "+
				                 " VOLUME,VOL_UNIT From JContaine "+sFilter1;
		   RetVal=ceWorkDBConnection.GetTableRecords("JContaine",sCommand,ref this.DBDataset);
			if (!RetVal)
			{
				MessageBox.Show("Fail to open JContaine table.","Error");
				return false;
			}
			if(this.DBDataset.Tables.Contains("JContaine"))
			{
				if(!this.DBDataset.Tables["JContaine"].Columns.Contains("SELECT"))
					this.DBDataset.Tables["JContaine"].Columns.Add("SELECT",System.Type.GetType("System.Boolean"));
					else
				{
						if(this.DBDataset.Tables.Contains("JobFile"))
						if(!this.DBDataset.Tables["JobFile"].Columns.Contains("SELECT"))
							this.DBDataset.Tables["JobFile"].Columns.Add("SELECT",System.Type.GetType("System.Boolean"));
				}


			}
			// The relation must be rebuilt after every reload because the grid's detail level
			// looks it up by name.
			SetTableRelation();
			this.gridListing.DataSource=this.DBDataset.Tables[FumigationTablesName.FumigationListing];
			return true;
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{if( disposing )
			{if(components != null)
				{components.Dispose();}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFumigation));
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridCTNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridSize = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridSealNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridTRXType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridListing = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.SELECT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gridJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridSubJob = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridTrx_Type = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridLocalTrader = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridOverseaTrader = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.txtToDate = new DevExpress.XtraEditors.DateEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.txtFromDate = new DevExpress.XtraEditors.DateEdit();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
			this.btnExit = new DevExpress.XtraEditors.SimpleButton();
			this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
			this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
			this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
			this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
			this.chkDateSearch = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridListing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtToDate.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtToDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFromDate.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFromDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
			this.groupControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
			this.groupControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkDateSearch.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// gridView2
			// 
			this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							 this.gridCTNo,
																							 this.gridSize,
																							 this.gridSealNo,
																							 this.gridType,
																							 this.gridTRXType});
			this.gridView2.GridControl = this.gridListing;
			this.gridView2.Name = "gridView2";
			this.gridView2.OptionsView.ShowGroupPanel = false;
			// 
			// gridCTNo
			// 
			this.gridCTNo.Caption = "Container  No";
			this.gridCTNo.FieldName = "CT_NO";
			this.gridCTNo.Name = "gridCTNo";
			this.gridCTNo.OptionsColumn.AllowEdit = false;
			this.gridCTNo.Visible = true;
			this.gridCTNo.VisibleIndex = 0;
			// 
			// gridSize
			// 
			this.gridSize.Caption = "Size";
			this.gridSize.FieldName = "SIZE";
			this.gridSize.Name = "gridSize";
			this.gridSize.OptionsColumn.AllowEdit = false;
			this.gridSize.Visible = true;
			this.gridSize.VisibleIndex = 1;
			// 
			// gridSealNo
			// 
			this.gridSealNo.Caption = "Seal No ";
			this.gridSealNo.FieldName = "SEAL_NO";
			this.gridSealNo.Name = "gridSealNo";
			this.gridSealNo.OptionsColumn.AllowEdit = false;
			this.gridSealNo.Visible = true;
			this.gridSealNo.VisibleIndex = 2;
			// 
			// gridType
			// 
			this.gridType.Caption = "Type";
			this.gridType.FieldName = "TYPE";
			this.gridType.Name = "gridType";
			this.gridType.OptionsColumn.AllowEdit = false;
			this.gridType.Visible = true;
			this.gridType.VisibleIndex = 3;
			// 
			// gridTRXType
			// 
			this.gridTRXType.Caption = "TRX Type";
			this.gridTRXType.FieldName = "TRX_TYPE";
			this.gridTRXType.Name = "gridTRXType";
			this.gridTRXType.OptionsColumn.AllowEdit = false;
			this.gridTRXType.Visible = true;
			this.gridTRXType.VisibleIndex = 4;
			// 
			// gridListing
			// 
			this.gridListing.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridListing.EmbeddedNavigator.Name = "";
			gridLevelNode1.LevelTemplate = this.gridView2;
			gridLevelNode1.RelationName = "FumigationHeader_JContaine";
			this.gridListing.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
																								  gridLevelNode1});
			this.gridListing.Location = new System.Drawing.Point(2, 20);
			this.gridListing.MainView = this.gridView1;
			this.gridListing.Name = "gridListing";
			this.gridListing.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												this.repositoryItemCheckEdit1});
			this.gridListing.Size = new System.Drawing.Size(896, 432);
			this.gridListing.TabIndex = 0;
			this.gridListing.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									this.gridView1,
																									this.gridView3,
																									this.gridView2});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							 this.SELECT,
																							 this.gridJobNo,
																							 this.gridSubJob,
																							 this.gridTrx_Type,
																							 this.gridDate,
																							 this.gridLocalTrader,
																							 this.gridOverseaTrader});
			this.gridView1.GridControl = this.gridListing;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsDetail.ShowDetailTabs = false;
			this.gridView1.OptionsView.ShowAutoFilterRow = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
																									  new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridDate, DevExpress.Data.ColumnSortOrder.Descending)});
			// 
			// SELECT
			// 
			this.SELECT.Caption = "Print ";
			this.SELECT.ColumnEdit = this.repositoryItemCheckEdit1;
			this.SELECT.FieldName = "SELECT";
			this.SELECT.Name = "SELECT";
			this.SELECT.Visible = true;
			this.SELECT.VisibleIndex = 0;
			this.SELECT.Width = 63;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			// 
			// gridJobNo
			// 
			this.gridJobNo.Caption = "Job No ";
			this.gridJobNo.FieldName = "JOB_NO";
			this.gridJobNo.Name = "gridJobNo";
			this.gridJobNo.OptionsColumn.AllowEdit = false;
			this.gridJobNo.Visible = true;
			this.gridJobNo.VisibleIndex = 1;
			this.gridJobNo.Width = 89;
			// 
			// gridSubJob
			// 
			this.gridSubJob.Caption = "Sub Job";
			this.gridSubJob.FieldName = "SUB_JOB";
			this.gridSubJob.Name = "gridSubJob";
			this.gridSubJob.OptionsColumn.AllowEdit = false;
			this.gridSubJob.Visible = true;
			this.gridSubJob.VisibleIndex = 2;
			this.gridSubJob.Width = 90;
			// 
			// gridTrx_Type
			// 
			this.gridTrx_Type.Caption = "Trx Type";
			this.gridTrx_Type.FieldName = "TRX_TYPE";
			this.gridTrx_Type.Name = "gridTrx_Type";
			this.gridTrx_Type.Visible = true;
			this.gridTrx_Type.VisibleIndex = 3;
			// 
			// gridDate
			// 
			this.gridDate.Caption = "Date";
			this.gridDate.DisplayFormat.FormatString = "dd/MM/yyyy";
			this.gridDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gridDate.FieldName = "OPEN_DATE";
			this.gridDate.Name = "gridDate";
			this.gridDate.OptionsColumn.AllowEdit = false;
			this.gridDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			this.gridDate.Visible = true;
			this.gridDate.VisibleIndex = 4;
			this.gridDate.Width = 83;
			// 
			// gridLocalTrader
			// 
			this.gridLocalTrader.Caption = "Local trader";
			this.gridLocalTrader.FieldName = "SHIPPER_NAME";
			this.gridLocalTrader.Name = "gridLocalTrader";
			this.gridLocalTrader.OptionsColumn.AllowEdit = false;
			this.gridLocalTrader.Visible = true;
			this.gridLocalTrader.VisibleIndex = 5;
			this.gridLocalTrader.Width = 260;
			// 
			// gridOverseaTrader
			// 
			this.gridOverseaTrader.Caption = "Oversea Trader";
			this.gridOverseaTrader.FieldName = "CONSIGNEE_NAME";
			this.gridOverseaTrader.Name = "gridOverseaTrader";
			this.gridOverseaTrader.OptionsColumn.AllowEdit = false;
			this.gridOverseaTrader.Visible = true;
			this.gridOverseaTrader.VisibleIndex = 6;
			this.gridOverseaTrader.Width = 275;
			// 
			// gridView3
			// 
			this.gridView3.GridControl = this.gridListing;
			this.gridView3.Name = "gridView3";
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(196, 36);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(38, 13);
			this.labelControl4.TabIndex = 8;
			this.labelControl4.Text = "To Date";
			// 
			// txtToDate
			// 
			this.txtToDate.EditValue = null;
			this.txtToDate.Enabled = false;
			this.txtToDate.Location = new System.Drawing.Point(240, 33);
			this.txtToDate.Name = "txtToDate";
			this.txtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtToDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
			this.txtToDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtToDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
			this.txtToDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtToDate.Properties.Mask.EditMask = "dd/MM/yyyy";
			this.txtToDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																	 new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtToDate.Size = new System.Drawing.Size(107, 20);
			this.txtToDate.TabIndex = 7;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(33, 36);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(50, 13);
			this.labelControl3.TabIndex = 6;
			this.labelControl3.Text = "From Date";
			// 
			// txtFromDate
			// 
			this.txtFromDate.EditValue = null;
			this.txtFromDate.Enabled = false;
			this.txtFromDate.Location = new System.Drawing.Point(89, 33);
			this.txtFromDate.Name = "txtFromDate";
			this.txtFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtFromDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
			this.txtFromDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtFromDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
			this.txtFromDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtFromDate.Properties.Mask.EditMask = "dd/MM/yyyy";
			this.txtFromDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																	   new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtFromDate.Size = new System.Drawing.Size(101, 20);
			this.txtFromDate.TabIndex = 1;
			// 
			// groupControl2
			// 
			this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupControl2.Controls.Add(this.gridListing);
			this.groupControl2.Location = new System.Drawing.Point(1, 81);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(900, 454);
			this.groupControl2.TabIndex = 7;
			this.groupControl2.Text = "Listing";
			// 
			// groupControl4
			// 
			this.groupControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.groupControl4.Controls.Add(this.btnExit);
			this.groupControl4.Controls.Add(this.btnPrint);
			this.groupControl4.Controls.Add(this.btnPreview);
			this.groupControl4.Location = new System.Drawing.Point(907, 1);
			this.groupControl4.Name = "groupControl4";
			this.groupControl4.Size = new System.Drawing.Size(106, 165);
			this.groupControl4.TabIndex = 8;
			// 
			// btnExit
			// 
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.Location = new System.Drawing.Point(11, 110);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(83, 37);
			this.btnExit.TabIndex = 2;
			this.btnExit.Text = "Exit";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Enabled = false;
			this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
			this.btnPrint.Location = new System.Drawing.Point(11, 69);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(83, 35);
			this.btnPrint.TabIndex = 1;
			this.btnPrint.Text = "Print";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnPreview
			// 
			this.btnPreview.Enabled = false;
			this.btnPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnPreview.Image")));
			this.btnPreview.Location = new System.Drawing.Point(11, 28);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new System.Drawing.Size(83, 35);
			this.btnPreview.TabIndex = 0;
			this.btnPreview.Text = "Preview";
			this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
			// 
			// btnFilter
			// 
			this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
			this.btnFilter.Location = new System.Drawing.Point(379, 23);
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(73, 35);
			this.btnFilter.TabIndex = 8;
			this.btnFilter.Text = "Filter";
			this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
			// 
			// groupControl3
			// 
			this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupControl3.Controls.Add(this.btnFilter);
			this.groupControl3.Controls.Add(this.chkDateSearch);
			this.groupControl3.Controls.Add(this.labelControl4);
			this.groupControl3.Controls.Add(this.txtToDate);
			this.groupControl3.Controls.Add(this.labelControl3);
			this.groupControl3.Controls.Add(this.txtFromDate);
			this.groupControl3.Location = new System.Drawing.Point(1, 1);
			this.groupControl3.Name = "groupControl3";
			this.groupControl3.Size = new System.Drawing.Size(900, 74);
			this.groupControl3.TabIndex = 9;
			// 
			// chkDateSearch
			// 
			this.chkDateSearch.Location = new System.Drawing.Point(9, 1);
			this.chkDateSearch.Name = "chkDateSearch";
			this.chkDateSearch.Properties.Caption = "Date Search";
			this.chkDateSearch.Size = new System.Drawing.Size(96, 19);
			this.chkDateSearch.TabIndex = 9;
			this.chkDateSearch.CheckedChanged += new System.EventHandler(this.chkDateSearch_CheckedChanged);
			// 
			// frmFumigation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1018, 538);
			this.Controls.Add(this.groupControl4);
			this.Controls.Add(this.groupControl2);
			this.Controls.Add(this.groupControl3);
			this.Name = "frmFumigation";
			this.Text = "Export -Fumigation";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frmFumigation_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridListing)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtToDate.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtToDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFromDate.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFromDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
			this.groupControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
			this.groupControl3.ResumeLayout(false);
			this.groupControl3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkDateSearch.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// The date range defaults to the last seven days but stays disabled until Date Search is
		/// ticked.
		/// </summary>
		private void frmFumigation_Load(object sender, EventArgs e)
		{
			this.chkDateSearch.Checked=false;
			this.txtFromDate.DateTime=DateTime.Today.AddDays(-7);
			this.txtToDate.DateTime=DateTime.Today;	
		}

		/// <summary>
		/// With Date Search off, no WHERE clause is built and every job is listed. Dates are
		/// written into the SQL as MM/dd/yyyy literals, so a week from 1 to 8 March gives "WHERE
		/// J.OPEN_DATE &gt;= '03/01/yyyy' AND J.OPEN_DATE &lt;= '03/08/yyyy'". sWhere1 stays empty,
		/// so all container rows are loaded.
		/// </summary>
		private void btnFilter_Click(object sender, System.EventArgs e)
		{
			string sWhere="";
			string sWhere1="";
			ds.Clear();
			if(this.chkDateSearch.Checked)
			{
				if(this.txtFromDate.Text!="" )
				{
					if(sWhere!="")
						sWhere = sWhere + " WHERE J.OPEN_DATE >= '"+this.txtFromDate.DateTime.ToString("MM/dd/yyyy")+"' ";
					else
						sWhere = sWhere + " WHERE  J.OPEN_DATE  >= '"+this.txtFromDate.DateTime.ToString("MM/dd/yyyy")+"' ";
				}
				
				if(this.txtToDate.Text != "")
				{
					if(sWhere!="")
						sWhere = sWhere + " AND  J.OPEN_DATE <= '"+this.txtToDate.DateTime.ToString("MM/dd/yyyy")+"' ";
					else
						sWhere = sWhere + " WHERE J.OPEN_DATE <= '"+this.txtToDate.DateTime.ToString("MM/dd/yyyy")+"' ";
				}
				
			}

			if (!this.GetFumigationRecords(sWhere,sWhere1))
			{
				return ;
			}
			// Preview and Print start disabled and are enabled only after a successful load, so
			// CheckIfSelect always finds a listing table.
			this.btnPreview.Enabled = true;
			this.btnPrint.Enabled=true;		
		
		}
		private void btnPreview_Click(object sender, System.EventArgs e)
		{
			if(!CheckIfSelect())
				return ;

			// The entry form receives the live dataset and the shared work connection, not copies
			// of them.
			Form childForm=new FumigationEntriesForm(DBDataset,ceWorkDBConnection);
			childForm.ShowDialog();
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void chkDateSearch_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.chkDateSearch.Checked)
			{
				this.txtFromDate.Enabled=true;
				this.txtToDate.Enabled=true;
			}
			else	if(!this.chkDateSearch.Checked)
			{
				this.txtFromDate.Enabled=false;
				this.txtToDate.Enabled=false;
			}
		}
		/// <summary>
		/// Both reports are bound to FumigationHdr, which CallReport has already cut down to the
		/// chosen job's single row. When printing, each report opens its own print dialog.
		/// Otherwise each opens in an MDI preview window through OpenWinForm.
		/// </summary>
		private void openReport(DevExpress.XtraReports.UI.XtraReport  rpt,DevExpress.XtraReports.UI.XtraReport  rptB,string pStrTitle, bool Print)
		{
			rpt.DataSource=this.DBDataset.Tables[FumigationTablesName.FumigationHdr];
			rptB.DataSource=this.DBDataset.Tables[FumigationTablesName.FumigationHdr];

			if(Print)
			{
				System.Drawing.Printing.PrinterSettings ps = new PrinterSettings();
				ps.FromPage=0;
				ps.ToPage=0;
				rpt.PrintDialog();
				rptB.PrintDialog();
				return ;
			}

			// The window titles also act as keys in OpenWinForm, so a second preview with the same
			// title reuses the open window.
			Form ChildForm = new IXNEDEXDocuments_BySea.frmPreviewReport(rpt,"Application For Fumigation");
			OpenWinForm(ref ChildForm);
			Form ChildForm2 = new IXNEDEXDocuments_BySea.frmPreviewReport(rptB,"Fumigation Booking Form");
			OpenWinForm(ref ChildForm2);
		}
		/// <summary>
		/// Links listing rows to container rows on JOB_NO plus BRANCH. The name must match the
		/// RelationName given to the grid's level node, or the container detail view would not
		/// appear.
		/// </summary>
		private void SetTableRelation()
		{
			// Removed first because adding a relation under a name that already exists throws, and
			// this runs on every filter.
			if(DBDataset.Relations.Contains("FumigationHeader_JContaine"))DBDataset.Relations.Remove("FumigationHeader_JContaine");

			DataColumn[] dc1 = new DataColumn[2];
			dc1[0] = this.DBDataset.Tables[FumigationTablesName.FumigationListing].Columns["JOB_NO"];
			dc1[1] = this.DBDataset.Tables[FumigationTablesName.FumigationListing].Columns["BRANCH"];

			DataColumn[] dc2 = new DataColumn[2];
			dc2[0] = this.DBDataset.Tables["JContaine"].Columns["JOB_NO"];
			dc2[1] = this.DBDataset.Tables["JContaine"].Columns["BRANCH"];

			// The final false skips creating constraints, so containers whose job is not in the
			// filtered listing do not cause a load error.
			DBDataset.Relations.Add("FumigationHeader_JContaine", dc1 , dc2,false);
		}
		/// <summary>
		/// Loads the whole fumigation header table into DBDataset and adds a boolean Select column
		/// once. The return is false if the load fails, though the column step still runs.
		/// </summary>
		private bool LoadRecord()
		{
			bool RetVal = true;
			string sql="";

			sql="SELECT * FROM "+FumigationTablesName.FumigationHdr;
		 
			bool blnRet=ceWorkDBConnection.GetTableRecords(FumigationTablesName.FumigationHdr,sql,ref DBDataset);
			if(!blnRet)
			{
				MessageBox.Show("Fail to open FumigationHdr table.","Error");
				RetVal=false;
			}
			if(DBDataset.Tables.Contains(FumigationTablesName.FumigationHdr))
				if(!DBDataset.Tables["FumigationHdr"].Columns.Contains("Select"))
					DBDataset.Tables["FumigationHdr"].Columns.Add("Select",System.Type.GetType("System.Boolean"));
			return RetVal; 
			
		}
		/// <summary>
		/// Loads the whole fumigation container table into DBDataset, so CallReport can pick the
		/// chosen job's containers locally.
		/// </summary>
		private bool LoadFumigation_Cont()
		{
			bool RetVal = true;
			string sql="";

			sql="SELECT * FROM "+FumigationTablesName.Fumigation_Cont;
		 
			bool blnRet=ceWorkDBConnection.GetTableRecords(FumigationTablesName.Fumigation_Cont,sql,ref DBDataset);
			if(!blnRet)
			{
				MessageBox.Show("Fail to open Fumigation_Cont table.","Error");
				RetVal=false;
			}
					return RetVal; 
			
		}
		/// <summary>
		/// Returns true only when exactly one listing row is ticked. Zero or more than one shows a
		/// message and returns false. Both buttons rely on this, so CallReport sees a single job.
		/// </summary>
		private bool CheckIfSelect()
		{
			bool RetVal=true;
			DataRow[] dr=(this.DBDataset.Tables[FumigationTablesName.FumigationListing].Select("Select =true"));

			if(dr.Length==0)
			{
				MessageBox.Show("Please select at least one row!","Select Row",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				RetVal=false;
				return RetVal;
			}
			else if (dr.Length > 1)
			{
				MessageBox.Show("Please select only one record!","Select Row",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				RetVal=false;
				return RetVal;
			}

			return RetVal;
		}
		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			if(!CheckIfSelect())
				return ;

			CallReport(true);
		}

		 
		/// <summary>
		/// Turns the ticked job into the one record the reports print.
		/// </summary>
		private void CallReport(bool Print)
		{
			DataRow[] dr=null;
			DataRow[] dr1=null;
			DataRow[] dr3=null;
			DataRow dr_t=null;
			DataTable dt = new DataTable();
			DataTable dt_t = new DataTable();
			DataRow dr_n=null;
			string jobNo="";



			// Searches a copy for ticked rows, so the clearing and reloading of DBDataset below
			// does not disturb the rows being read.
			ds=this.DBDataset.Copy();
			
			dr=(ds.Tables[FumigationTablesName.FumigationListing].Select("Select =true"));

			if(dr.Length>0)
			{
				// Both loads must come after the copy and before the search, because the header
				// clone and the container lookup read these freshly loaded tables.
				if(!LoadRecord())
				{
					MessageBox.Show("error");
					return;
				}
				if(!LoadFumigation_Cont())
				{
					MessageBox.Show("error");
					return;
				}

			foreach (DataRow dr_jobNo in dr)
				{
					jobNo = dr_jobNo["job_no"].ToString();
					
					dr1= this.DBDataset.Tables[FumigationTablesName.FumigationHdr].Select("Job_no='"+jobNo.Replace("'","''")+"'");
					
					// The clone is taken after LoadRecord has added its Select column, so the new
					// row has the same column count as the header table. That is what lets the
					// index-by-index copies below line up.
					dt = this.DBDataset.Tables[FumigationTablesName.FumigationHdr].Clone();
					dr_n=dt.NewRow();
				}

				// If there is no saved header for the job, nothing is printed and the user is
				// told.
				if (dr1.Length != 0 )
				{
						for(int j=0;j < dr1[0].ItemArray.Length;j++ )
					{
						dr_n[j]=dr1[0][j];
					}
					dt.Rows.Add(dr_n);

					//search the current Fumigation_Cont table for the CT_Nos.
					dr3 = this.DBDataset.Tables[FumigationTablesName.Fumigation_Cont].Select("Job_no='"+jobNo.Replace("'","''")+"'");
					// Joins container numbers with " / " and no trailing separator, so containers
					// A, B and C give "A / B / C".
					Cont_no = "";
					for (int i= 0; i < dr3.Length; i++)
					{
						 if (i == dr3.Length-1)                                                                                                          
							Cont_no = Cont_no + dr3[i]["CT_NO"] ;
						else	
							Cont_no = Cont_no + dr3[i]["CT_NO"] + " / ";
					}

					//clearing the tables.
					this.DBDataset.Tables[FumigationTablesName.Fumigation_Cont].Clear();

					// Clears the header table and later re-adds just the copied row, so the
					// reports bound to this table show only the chosen job.
					this.DBDataset.Tables[FumigationTablesName.FumigationHdr].Clear();
					dr_t = this.DBDataset.Tables[FumigationTablesName.FumigationHdr].NewRow();
					for (int i=0 ; i < dr_n.ItemArray.Length;i++)
					{
						dr_t[i] = dr_n[i];
					}

				}
				else
				{
					 
					MessageBox.Show("No Fumigation application has been Found for this record.","No Record Found",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return;
				}
				// dr_t is set only in the branch above; the else branch returns before reaching
				// here.
				this.DBDataset.Tables[FumigationTablesName.FumigationHdr].Rows.Add(dr_t);
			}
			rptFumigation rpt = new rptFumigation();
			rpt.Cont_No = Cont_no;
			rptFumigationBooking rptB = new rptFumigationBooking(DBDataset);
			openReport(rpt,rptB," App For Fumigation ",Print);
		}
		/// <summary>
		/// Looks among this form's MDI children for one with the same caption. If one exists, it is
		/// activated and the new form is dropped. Otherwise the new form is shown with mForm, the
		/// main form passed to the constructor, as its MDI parent.
		/// </summary>
		private void OpenWinForm(ref System.Windows.Forms.Form childForm)
		{
			// Loop through all of the form's MDI children.
			foreach(Form curChildForm in this.MdiChildren)
			{
				if(curChildForm.Text==childForm.Text)
				{
					curChildForm.Activate();
					childForm=null;
					return;
				}
			}

			// The child form is new, so specify its
			// parent and then display the child form.
			childForm.MdiParent = mForm;
			childForm.Show();
		}
	}
}
