using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>
	/// TypedView class for the view 'ProcSsftpGetTimeSheetTrackerProjection'.<br /><br/>
	/// </summary>
[Serializable()]
	public class ProcSsftpGetTimeSheetTrackerProjectionRow 
	{
		/// <summary> CTor</summary>
		public ProcSsftpGetTimeSheetTrackerProjectionRow()
		{
		}

		/// <summary>Gets or sets field ApprovedBy. </summary>
        public System.String ApprovedBy { get; set; }

		/// <summary>Gets or sets field ApprovedOn. </summary>
        public System.Nullable<System.DateTime> ApprovedOn { get; set; }

		/// <summary>Gets or sets field ApproveDueDate. </summary>
        public System.Nullable<System.DateTime> ApproveDueDate { get; set; }

		/// <summary>Gets or sets field ClientDescription. </summary>
        public System.String ClientDescription { get; set; }

		/// <summary>Gets or sets field CliID. </summary>
        public System.String CliId { get; set; }

		/// <summary>Gets or sets field EttID. </summary>
        public System.String EttId { get; set; }

		/// <summary>Gets or sets field ExportedBy. </summary>
        public System.String ExportedBy { get; set; }

		/// <summary>Gets or sets field ExportedOn. </summary>
        public System.Nullable<System.DateTime> ExportedOn { get; set; }

		/// <summary>Gets or sets field ImportedBy. </summary>
        public System.String ImportedBy { get; set; }

		/// <summary>Gets or sets field ImportedOn. </summary>
        public System.Nullable<System.DateTime> ImportedOn { get; set; }

		/// <summary>Gets or sets field IsAllowPartDays. </summary>
        public System.Nullable<System.Boolean> IsAllowPartDays { get; set; }

		/// <summary>Gets or sets field MissingCrewCount. </summary>
        public System.Nullable<System.Int32> MissingCrewCount { get; set; }

		/// <summary>Gets or sets field PayID. </summary>
        public System.String PayId { get; set; }

		/// <summary>Gets or sets field PayPeriodEndDate. </summary>
        public System.Nullable<System.DateTime> PayPeriodEndDate { get; set; }

		/// <summary>Gets or sets field PayPeriodStartDate. </summary>
        public System.Nullable<System.DateTime> PayPeriodStartDate { get; set; }

		/// <summary>Gets or sets field PayrollStatusId. </summary>
        public System.String PayrollStatusId { get; set; }

		/// <summary>Gets or sets field PdtID. </summary>
        public System.String PdtId { get; set; }

		/// <summary>Gets or sets field PtkID. </summary>
        public System.String PtkId { get; set; }

		/// <summary>Gets or sets field ReceiveDueDate. </summary>
        public System.Nullable<System.DateTime> ReceiveDueDate { get; set; }

		/// <summary>Gets or sets field SendDueDate. </summary>
        public System.Nullable<System.DateTime> SendDueDate { get; set; }

		/// <summary>Gets or sets field TimesheetStatus. </summary>
        public System.String TimesheetStatus { get; set; }

		/// <summary>Gets or sets field TimesheetStatusId. </summary>
        public System.String TimesheetStatusId { get; set; }

		/// <summary>Gets or sets field TimesheetStatusShortCode. </summary>
        public System.String TimesheetStatusShortCode { get; set; }

		/// <summary>Gets or sets field TimesheetTemplateVersion. </summary>
        public System.Nullable<System.Decimal> TimesheetTemplateVersion { get; set; }

		/// <summary>Gets or sets field TimesheetVersion. </summary>
        public System.String TimesheetVersion { get; set; }

		/// <summary>Gets or sets field VesID. </summary>
        public System.String VesId { get; set; }

		/// <summary>Gets or sets field VesselMasterEmailAddress. </summary>
        public System.String VesselMasterEmailAddress { get; set; }

		/// <summary>Gets or sets field VesselName. </summary>
        public System.String VesselName { get; set; }
    }
}
