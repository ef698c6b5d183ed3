namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>
	/// Custom POCO class that was generated as part of a set of POCO classes for a typed resultset, this class represents a single resultset row. If a query returns more than 1 row, multiple instances of this class are used.
	/// </summary>
	[System.SerializableAttribute()]
	public class CrewManagerAppraisalsByCrewIdResultRow
	{
		#region Class Member Declarations
		
		#endregion

		#region Public Properties
		
		/// <summary>Gets / sets value for field 'AppCmNotified'.</summary>
		public System.Nullable<System.DateTime> AppCmNotified { get; set; }
		/// <summary>Gets / sets value for field 'AppraisalId'.</summary>
		public System.String AppraisalId { get; set; }
		/// <summary>Gets / sets value for field 'AppraisalReportDate'.</summary>
		public System.DateTime AppraisalReportDate { get; set; }
		/// <summary>Gets / sets value for field 'AppraisalTemplateId'.</summary>
		public System.String AppraisalTemplateId { get; set; }
		/// <summary>Gets / sets value for field 'AppVer'.</summary>
		public System.Nullable<System.Int32> AppVer { get; set; }
		/// <summary>Gets / sets value for field 'ATYDesc'.</summary>
		public System.String AtyDesc { get; set; }
		/// <summary>Gets / sets value for field 'Comments'.</summary>
		public System.String Comments { get; set; }
		/// <summary>Gets / sets value for field 'CrwMasterId'.</summary>
		public System.String CrwMasterId { get; set; }
		/// <summary>Gets / sets value for field 'CrwOfficerId'.</summary>
		public System.String CrwOfficerId { get; set; }
		/// <summary>Gets / sets value for field 'CrwSupervisorId'.</summary>
		public System.String CrwSupervisorId { get; set; }
		/// <summary>Gets / sets value for field 'DspMatchedId'.</summary>
		public System.String DspMatchedId { get; set; }
		/// <summary>Gets / sets value for field 'IsDiscussed'.</summary>
		public System.String IsDiscussed { get; set; }
		/// <summary>Gets / sets value for field 'IsPromotedDescription'.</summary>
		public System.String IsPromotedDescription { get; set; }
		/// <summary>Gets / sets value for field 'IsReemploy'.</summary>
		public System.String IsReemploy { get; set; }
		/// <summary>Gets / sets value for field 'isSuper'.</summary>
		public System.Int32 IsSuper { get; set; }
		/// <summary>Gets / sets value for field 'MasterForeName'.</summary>
		public System.String MasterForeName { get; set; }
		/// <summary>Gets / sets value for field 'MasterSurname'.</summary>
		public System.String MasterSurname { get; set; }
		/// <summary>Gets / sets value for field 'NewAttachmentCount'.</summary>
		public System.Nullable<System.Int32> NewAttachmentCount { get; set; }
		/// <summary>Gets / sets value for field 'OfficerForeName'.</summary>
		public System.String OfficerForeName { get; set; }
		/// <summary>Gets / sets value for field 'OfficerSurname'.</summary>
		public System.String OfficerSurname { get; set; }
		/// <summary>Gets / sets value for field 'OldAttachmentCount'.</summary>
		public System.Nullable<System.Int32> OldAttachmentCount { get; set; }
		/// <summary>Gets / sets value for field 'RNKShortCode'.</summary>
		public System.String RankShortCode { get; set; }
		/// <summary>Gets / sets value for field 'Status'.</summary>
		public System.String Status { get; set; }
		/// <summary>Gets / sets value for field 'StatusID'.</summary>
		public System.Nullable<System.Int32> StatusId { get; set; }
		/// <summary>Gets / sets value for field 'SuperForeName'.</summary>
		public System.String SuperForeName { get; set; }
		/// <summary>Gets / sets value for field 'SuperSurname'.</summary>
		public System.String SuperSurname { get; set; }
		/// <summary>Gets / sets value for field 'TotalExceptional'.</summary>
		public System.Nullable<System.Int32> TotalExceptional { get; set; }
		/// <summary>Gets / sets value for field 'TotalGood'.</summary>
		public System.Nullable<System.Int32> TotalGood { get; set; }
		/// <summary>Gets / sets value for field 'TotalImprovementRequired'.</summary>
		public System.Nullable<System.Int32> TotalImprovementRequired { get; set; }
		/// <summary>Gets / sets value for field 'TotalPoor'.</summary>
		public System.Nullable<System.Int32> TotalPoor { get; set; }
		/// <summary>Gets / sets value for field 'TotalSatifactory'.</summary>
		public System.Nullable<System.Int32> TotalSatifactory { get; set; }
		/// <summary>Gets / sets value for field 'UsrDisplayName'.</summary>
		public System.String UsrDisplayName { get; set; }
		/// <summary>Gets / sets value for field 'VesselName'.</summary>
		public System.String VesselName { get; set; }
		#endregion

		#region Constructor(s)
		
		/// <summary>Default constructor</summary>
		public CrewManagerAppraisalsByCrewIdResultRow() { }
		
		#endregion

	}
}
