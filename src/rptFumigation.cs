/*
 * Lays out the Application For Fumigation report: a header band with the fixed title and a detail
 * band whose labels each bind one FumigationHdr column through a format string, {0} standing for
 * the column's value. DataMember is FumigationHdr, but no DataSource is set here, so the rows come
 * from whatever source the caller assigns. The container line is the only detail label with no
 * binding; it is filled through Cont_No.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;

namespace ValbeNex
{
	/// <summary>
	/// Application For Fumigation: the FumigationHdr row of the job, and its container numbers in Cont_No.
	/// </summary>
	public class rptFumigation : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.XRLabel xrTitle;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.XRLabel xrJobNo;
		private DevExpress.XtraReports.UI.XRLabel xrShipper;
		private DevExpress.XtraReports.UI.XRLabel xrCommodity;
		private DevExpress.XtraReports.UI.XRLabel xrPackingMaterial;
		private DevExpress.XtraReports.UI.XRLabel xrTypeOfPackage;
		private DevExpress.XtraReports.UI.XRLabel xrContainerStatus;
		private DevExpress.XtraReports.UI.XRLabel xrPlaceOfFumigation;
		private DevExpress.XtraReports.UI.XRLabel xrPIC;
		private DevExpress.XtraReports.UI.XRLabel xrTPContactNo;
		private DevExpress.XtraReports.UI.XRLabel xrDosage;
		private DevExpress.XtraReports.UI.XRLabel xrJobRequestFumigation;
		private DevExpress.XtraReports.UI.XRLabel xrJobRequestVentilation;
		private DevExpress.XtraReports.UI.XRLabel xrJobRequestDate;
		private DevExpress.XtraReports.UI.XRLabel xrJobRequestTime;
		private DevExpress.XtraReports.UI.XRLabel xrTypeOfFumigation;
		private DevExpress.XtraReports.UI.XRLabel xrClosingDate;
		private DevExpress.XtraReports.UI.XRLabel xrClosingTime;
		private DevExpress.XtraReports.UI.XRLabel xrPortOfDelivery;
		private DevExpress.XtraReports.UI.XRLabel xrFumigationDest;
		private DevExpress.XtraReports.UI.XRLabel xrStampingAddr1;
		private DevExpress.XtraReports.UI.XRLabel xrStampingAddr2;
		private DevExpress.XtraReports.UI.XRLabel xrStampingAddr3;
		private DevExpress.XtraReports.UI.XRLabel xrStampingAddr4;
		private DevExpress.XtraReports.UI.XRLabel xrRemark;
		private DevExpress.XtraReports.UI.XRLabel xrRequestBy;
		private DevExpress.XtraReports.UI.XRLabel xrRequestContactNo;
		private DevExpress.XtraReports.UI.XRLabel xrRequestFaxNo;
		private DevExpress.XtraReports.UI.XRLabel xrDateOfRequest;
		private DevExpress.XtraReports.UI.XRLabel xrContNo;
		public rptFumigation()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The job's container numbers, for example "A / B / C".
		/// </summary>
		public string Cont_No
		{
			// Strips the prefix by its length, so it relies on the text always starting with
			// "Container No. : ", as the setter and InitializeComponent keep it. After setting "A
			// / B" the label reads "Container No. : A / B" and this returns "A / B"; before any
			// set it returns "".
			get { return this.xrContNo.Text.Substring("Container No. : ".Length); }
			set { this.xrContNo.Text = "Container No. : " + value; }
		}

		#region Designer generated code
		/// <summary>
		/// Date columns are formatted dd/MM/yyyy. Stamping_Addr2 to 4 carry four spaces in place of
		/// a caption, so they read as further lines of the stamping address.
		/// </summary>
		private void InitializeComponent()
		{
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.xrTitle = new DevExpress.XtraReports.UI.XRLabel();
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xrJobNo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrShipper = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCommodity = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPackingMaterial = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTypeOfPackage = new DevExpress.XtraReports.UI.XRLabel();
			this.xrContainerStatus = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPlaceOfFumigation = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPIC = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTPContactNo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDosage = new DevExpress.XtraReports.UI.XRLabel();
			this.xrJobRequestFumigation = new DevExpress.XtraReports.UI.XRLabel();
			this.xrJobRequestVentilation = new DevExpress.XtraReports.UI.XRLabel();
			this.xrJobRequestDate = new DevExpress.XtraReports.UI.XRLabel();
			this.xrJobRequestTime = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTypeOfFumigation = new DevExpress.XtraReports.UI.XRLabel();
			this.xrClosingDate = new DevExpress.XtraReports.UI.XRLabel();
			this.xrClosingTime = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPortOfDelivery = new DevExpress.XtraReports.UI.XRLabel();
			this.xrFumigationDest = new DevExpress.XtraReports.UI.XRLabel();
			this.xrStampingAddr1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrStampingAddr2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrStampingAddr3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrStampingAddr4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrRemark = new DevExpress.XtraReports.UI.XRLabel();
			this.xrRequestBy = new DevExpress.XtraReports.UI.XRLabel();
			this.xrRequestContactNo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrRequestFaxNo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDateOfRequest = new DevExpress.XtraReports.UI.XRLabel();
			this.xrContNo = new DevExpress.XtraReports.UI.XRLabel();
			// 
			// xrTitle
			// 
			this.xrTitle.Name = "xrTitle";
			this.xrTitle.Text = "Application For Fumigation";
			// 
			// ReportHeader
			// 
			this.ReportHeader.Name = "ReportHeader";
			this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrTitle});
			// 
			// xrJobNo
			// 
			this.xrJobNo.Name = "xrJobNo";
			this.xrJobNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Job_No", "Job No : {0}")});
			// 
			// xrShipper
			// 
			this.xrShipper.Name = "xrShipper";
			this.xrShipper.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Shipper", "Shipper : {0}")});
			// 
			// xrCommodity
			// 
			this.xrCommodity.Name = "xrCommodity";
			this.xrCommodity.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Commodity", "Commodity/Cargo : {0}")});
			// 
			// xrPackingMaterial
			// 
			this.xrPackingMaterial.Name = "xrPackingMaterial";
			this.xrPackingMaterial.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Packing_Material", "Packing Material : {0}")});
			// 
			// xrTypeOfPackage
			// 
			this.xrTypeOfPackage.Name = "xrTypeOfPackage";
			this.xrTypeOfPackage.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Type_Of_Package", "Type Of Packing : {0}")});
			// 
			// xrContainerStatus
			// 
			this.xrContainerStatus.Name = "xrContainerStatus";
			this.xrContainerStatus.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Container_Status", "Container Status : {0}")});
			// 
			// xrPlaceOfFumigation
			// 
			this.xrPlaceOfFumigation.Name = "xrPlaceOfFumigation";
			this.xrPlaceOfFumigation.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Place_Of_Fumigation", "Place Of Fumigation : {0}")});
			// 
			// xrPIC
			// 
			this.xrPIC.Name = "xrPIC";
			this.xrPIC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.PIC", "PIC : {0}")});
			// 
			// xrTPContactNo
			// 
			this.xrTPContactNo.Name = "xrTPContactNo";
			this.xrTPContactNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.TP_Contact_No", "Contact No. : {0}")});
			// 
			// xrDosage
			// 
			this.xrDosage.Name = "xrDosage";
			this.xrDosage.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Dosage", "Dosage : {0}")});
			// 
			// xrJobRequestFumigation
			// 
			this.xrJobRequestFumigation.Name = "xrJobRequestFumigation";
			this.xrJobRequestFumigation.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Job_Request_Fumigation", "Job Request Fumigation : {0}")});
			// 
			// xrJobRequestVentilation
			// 
			this.xrJobRequestVentilation.Name = "xrJobRequestVentilation";
			this.xrJobRequestVentilation.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Job_Request_Ventilation", "Job Request Ventilation : {0}")});
			// 
			// xrJobRequestDate
			// 
			this.xrJobRequestDate.Name = "xrJobRequestDate";
			this.xrJobRequestDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Job_Request_Date", "Job Request Date : {0:dd/MM/yyyy}")});
			// 
			// xrJobRequestTime
			// 
			this.xrJobRequestTime.Name = "xrJobRequestTime";
			this.xrJobRequestTime.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Job_Request_Time", "Job Request Time : {0}")});
			// 
			// xrTypeOfFumigation
			// 
			this.xrTypeOfFumigation.Name = "xrTypeOfFumigation";
			this.xrTypeOfFumigation.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Type_Of_Fumigation", "Type Of Fumigation : {0}")});
			// 
			// xrClosingDate
			// 
			this.xrClosingDate.Name = "xrClosingDate";
			this.xrClosingDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Closing_Date", "Closing Date : {0:dd/MM/yyyy}")});
			// 
			// xrClosingTime
			// 
			this.xrClosingTime.Name = "xrClosingTime";
			this.xrClosingTime.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Closing_Time", "Closing Time : {0}")});
			// 
			// xrPortOfDelivery
			// 
			this.xrPortOfDelivery.Name = "xrPortOfDelivery";
			this.xrPortOfDelivery.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Port_Of_Delivery", "Port Of Delivery : {0}")});
			// 
			// xrFumigationDest
			// 
			this.xrFumigationDest.Name = "xrFumigationDest";
			this.xrFumigationDest.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Fumigation_Dest", "Destination : {0}")});
			// 
			// xrStampingAddr1
			// 
			this.xrStampingAddr1.Name = "xrStampingAddr1";
			this.xrStampingAddr1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Stamping_Addr1", "Place For Stamping : {0}")});
			// 
			// xrStampingAddr2
			// 
			this.xrStampingAddr2.Name = "xrStampingAddr2";
			this.xrStampingAddr2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Stamping_Addr2", "    {0}")});
			// 
			// xrStampingAddr3
			// 
			this.xrStampingAddr3.Name = "xrStampingAddr3";
			this.xrStampingAddr3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Stamping_Addr3", "    {0}")});
			// 
			// xrStampingAddr4
			// 
			this.xrStampingAddr4.Name = "xrStampingAddr4";
			this.xrStampingAddr4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Stamping_Addr4", "    {0}")});
			// 
			// xrRemark
			// 
			this.xrRemark.Name = "xrRemark";
			this.xrRemark.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Remark", "Remark : {0}")});
			// 
			// xrRequestBy
			// 
			this.xrRequestBy.Name = "xrRequestBy";
			this.xrRequestBy.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Request_By", "Request By : {0}")});
			// 
			// xrRequestContactNo
			// 
			this.xrRequestContactNo.Name = "xrRequestContactNo";
			this.xrRequestContactNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Request_Contact_No", "Request Contact No. : {0}")});
			// 
			// xrRequestFaxNo
			// 
			this.xrRequestFaxNo.Name = "xrRequestFaxNo";
			this.xrRequestFaxNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Request_Fax_No", "Request Fax No. : {0}")});
			// 
			// xrDateOfRequest
			// 
			this.xrDateOfRequest.Name = "xrDateOfRequest";
			this.xrDateOfRequest.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Date_Of_Request", "Date Of Request : {0:dd/MM/yyyy}")});
			// 
			// xrContNo
			// 
			this.xrContNo.Name = "xrContNo";
			this.xrContNo.Text = "Container No. : ";
			// 
			// Detail
			// 
			this.Detail.Name = "Detail";
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrJobNo,
				this.xrShipper,
				this.xrCommodity,
				this.xrPackingMaterial,
				this.xrTypeOfPackage,
				this.xrContainerStatus,
				this.xrPlaceOfFumigation,
				this.xrPIC,
				this.xrTPContactNo,
				this.xrDosage,
				this.xrJobRequestFumigation,
				this.xrJobRequestVentilation,
				this.xrJobRequestDate,
				this.xrJobRequestTime,
				this.xrTypeOfFumigation,
				this.xrClosingDate,
				this.xrClosingTime,
				this.xrPortOfDelivery,
				this.xrFumigationDest,
				this.xrStampingAddr1,
				this.xrStampingAddr2,
				this.xrStampingAddr3,
				this.xrStampingAddr4,
				this.xrRemark,
				this.xrRequestBy,
				this.xrRequestContactNo,
				this.xrRequestFaxNo,
				this.xrDateOfRequest,
				this.xrContNo});
			// 
			// rptFumigation
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.ReportHeader, this.Detail});
			this.DataMember = "FumigationHdr";
		}
		#endregion
	}
}
