/*
 * Lays out the Fumigation Booking Form from the FumigationHdr table of the DataSet it is given.
 * The report header, printed once, holds the title and the booking details with the fumigation
 * company. The detail band repeats the job's summary fields for each row. Each label binds one
 * column through a format string in which {0} is the value.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;

namespace ValbeNex
{
	/// <summary>
	/// Fumigation Booking Form: the booking with the fumigation company and the job's lines, read from the FumigationHdr table of the DataSet it is given.
	/// </summary>
	public class rptFumigationBooking : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.XRLabel xrTitle;
		private DevExpress.XtraReports.UI.XRLabel xrBFumigationCmp;
		private DevExpress.XtraReports.UI.XRLabel xrBFumigationCmpTel;
		private DevExpress.XtraReports.UI.XRLabel xrBFumigationCmpFax;
		private DevExpress.XtraReports.UI.XRLabel xrBAttn;
		private DevExpress.XtraReports.UI.XRLabel xrBRe;
		private DevExpress.XtraReports.UI.XRLabel xrBBookingDate;
		private DevExpress.XtraReports.UI.XRLabel xrBBookingTime;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.XRLabel xrLJobNo;
		private DevExpress.XtraReports.UI.XRLabel xrLShipper;
		private DevExpress.XtraReports.UI.XRLabel xrLCommodity;
		private DevExpress.XtraReports.UI.XRLabel xrLTypeOfPackage;
		private DevExpress.XtraReports.UI.XRLabel xrLContainerStatus;
		private DevExpress.XtraReports.UI.XRLabel xrLPlaceOfFumigation;
		private DevExpress.XtraReports.UI.XRLabel xrLFumigationDest;
		private DevExpress.XtraReports.UI.XRLabel xrLRequestBy;
		/// <summary>
		/// The DataSet must hold a FumigationHdr table, because DataMember and every binding name
		/// it; an empty table gives no detail rows.
		/// </summary>
		public rptFumigationBooking(DataSet dsRecord)
		{
			InitializeComponent();
			this.DataSource = dsRecord;
		}

		#region Designer generated code
		private void InitializeComponent()
		{
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.xrTitle = new DevExpress.XtraReports.UI.XRLabel();
			this.xrBFumigationCmp = new DevExpress.XtraReports.UI.XRLabel();
			this.xrBFumigationCmpTel = new DevExpress.XtraReports.UI.XRLabel();
			this.xrBFumigationCmpFax = new DevExpress.XtraReports.UI.XRLabel();
			this.xrBAttn = new DevExpress.XtraReports.UI.XRLabel();
			this.xrBRe = new DevExpress.XtraReports.UI.XRLabel();
			this.xrBBookingDate = new DevExpress.XtraReports.UI.XRLabel();
			this.xrBBookingTime = new DevExpress.XtraReports.UI.XRLabel();
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xrLJobNo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLShipper = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLCommodity = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLTypeOfPackage = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLContainerStatus = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLPlaceOfFumigation = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLFumigationDest = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLRequestBy = new DevExpress.XtraReports.UI.XRLabel();
			// 
			// xrTitle
			// 
			this.xrTitle.Name = "xrTitle";
			this.xrTitle.Text = "Fumigation Booking Form";
			// 
			// xrBFumigationCmp
			// 
			this.xrBFumigationCmp.Name = "xrBFumigationCmp";
			this.xrBFumigationCmp.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Fumigation_Cmp", "To : {0}")});
			// 
			// xrBFumigationCmpTel
			// 
			this.xrBFumigationCmpTel.Name = "xrBFumigationCmpTel";
			this.xrBFumigationCmpTel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Fumigation_Cmp_Tel", "Tel : {0}")});
			// 
			// xrBFumigationCmpFax
			// 
			this.xrBFumigationCmpFax.Name = "xrBFumigationCmpFax";
			this.xrBFumigationCmpFax.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Fumigation_Cmp_Fax", "Fax : {0}")});
			// 
			// xrBAttn
			// 
			this.xrBAttn.Name = "xrBAttn";
			this.xrBAttn.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Attn", "Attn : {0}")});
			// 
			// xrBRe
			// 
			this.xrBRe.Name = "xrBRe";
			this.xrBRe.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Re", "Re : {0}")});
			// 
			// xrBBookingDate
			// 
			this.xrBBookingDate.Name = "xrBBookingDate";
			this.xrBBookingDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Booking_Date", "Booking Date : {0:dd/MM/yyyy}")});
			// 
			// xrBBookingTime
			// 
			this.xrBBookingTime.Name = "xrBBookingTime";
			this.xrBBookingTime.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Booking_Time", "Booking Time : {0}")});
			// 
			// ReportHeader
			// 
			this.ReportHeader.Name = "ReportHeader";
			this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrTitle,
				this.xrBFumigationCmp,
				this.xrBFumigationCmpTel,
				this.xrBFumigationCmpFax,
				this.xrBAttn,
				this.xrBRe,
				this.xrBBookingDate,
				this.xrBBookingTime});
			// 
			// xrLJobNo
			// 
			this.xrLJobNo.Name = "xrLJobNo";
			this.xrLJobNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Job_No", "Job No : {0}")});
			// 
			// xrLShipper
			// 
			this.xrLShipper.Name = "xrLShipper";
			this.xrLShipper.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Shipper", "Shipper : {0}")});
			// 
			// xrLCommodity
			// 
			this.xrLCommodity.Name = "xrLCommodity";
			this.xrLCommodity.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Commodity", "Commodity/Cargo : {0}")});
			// 
			// xrLTypeOfPackage
			// 
			this.xrLTypeOfPackage.Name = "xrLTypeOfPackage";
			this.xrLTypeOfPackage.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Type_Of_Package", "Type Of Packing : {0}")});
			// 
			// xrLContainerStatus
			// 
			this.xrLContainerStatus.Name = "xrLContainerStatus";
			this.xrLContainerStatus.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Container_Status", "Container Status : {0}")});
			// 
			// xrLPlaceOfFumigation
			// 
			this.xrLPlaceOfFumigation.Name = "xrLPlaceOfFumigation";
			this.xrLPlaceOfFumigation.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Place_Of_Fumigation", "Place Of Fumigation : {0}")});
			// 
			// xrLFumigationDest
			// 
			this.xrLFumigationDest.Name = "xrLFumigationDest";
			this.xrLFumigationDest.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Fumigation_Dest", "Destination : {0}")});
			// 
			// xrLRequestBy
			// 
			this.xrLRequestBy.Name = "xrLRequestBy";
			this.xrLRequestBy.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "FumigationHdr.Request_By", "Request By : {0}")});
			// 
			// Detail
			// 
			this.Detail.Name = "Detail";
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrLJobNo,
				this.xrLShipper,
				this.xrLCommodity,
				this.xrLTypeOfPackage,
				this.xrLContainerStatus,
				this.xrLPlaceOfFumigation,
				this.xrLFumigationDest,
				this.xrLRequestBy});
			// 
			// rptFumigationBooking
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.ReportHeader, this.Detail});
			this.DataMember = "FumigationHdr";
		}
		#endregion
	}
}
