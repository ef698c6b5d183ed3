using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>
	/// TypedView class for the view 'ProcSsftpGetInspectionTemplateListingProjection'.<br /><br/>
	/// </summary>
[Serializable()]
	public class ProcSsftpGetInspectionTemplateListingProjectionRow 
	{
		/// <summary> CTor</summary>
		public ProcSsftpGetInspectionTemplateListingProjectionRow()
		{
		}

		/// <summary>Gets or sets field CreatedBy. </summary>
        public System.String CreatedBy { get; set; }

		/// <summary>Gets or sets field CreatedOn. </summary>
        public System.Nullable<System.DateTime> CreatedOn { get; set; }

		/// <summary>Gets or sets field InspectionReportedCount. </summary>
        public System.Nullable<System.Int32> InspectionReportedCount { get; set; }

		/// <summary>Gets or sets field InspectionType. </summary>
        public System.String InspectionType { get; set; }

		/// <summary>Gets or sets field IsActive. </summary>
        public System.Nullable<System.Boolean> IsActive { get; set; }

		/// <summary>Gets or sets field IsDefault. </summary>
        public System.Nullable<System.Boolean> IsDefault { get; set; }

		/// <summary>Gets or sets field MappedVesselCount. </summary>
        public System.Nullable<System.Int32> MappedVesselCount { get; set; }

		/// <summary>Gets or sets field StatusDescription. </summary>
        public System.String StatusDescription { get; set; }

		/// <summary>Gets or sets field StatusId. </summary>
        public System.String StatusId { get; set; }

		/// <summary>Gets or sets field SubmittedBy. </summary>
        public System.String SubmittedBy { get; set; }

		/// <summary>Gets or sets field SubmittedOn. </summary>
        public System.Nullable<System.DateTime> SubmittedOn { get; set; }

		/// <summary>Gets or sets field TemplateName. </summary>
        public System.String TemplateName { get; set; }

		/// <summary>Gets or sets field TotalRecords. </summary>
        public System.Nullable<System.Int32> TotalRecords { get; set; }

		/// <summary>Gets or sets field TplID. </summary>
        public System.String TplId { get; set; }

		/// <summary>Gets or sets field VersionNumber. </summary>
        public System.Nullable<System.Decimal> VersionNumber { get; set; }

		/// <summary>Gets or sets field VrpID. </summary>
        public System.String VrpId { get; set; }
    }
}
