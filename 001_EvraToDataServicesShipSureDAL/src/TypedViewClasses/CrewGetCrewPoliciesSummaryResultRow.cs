namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>
	/// Custom POCO class that was generated as part of a set of POCO classes for a typed resultset, this class represents a single resultset row. If a query returns more than 1 row, multiple instances of this class are used.
	/// </summary>
	[System.SerializableAttribute()]
	public class CrewGetCrewPoliciesSummaryResultRow
	{
		#region Class Member Declarations
		
		#endregion

		#region Public Properties
		
		/// <summary>Gets / sets value for field 'AccessCode'.</summary>
		public System.String AccessCode { get; set; }
		/// <summary>Gets / sets value for field 'AgreedPolicies'.</summary>
		public System.Nullable<System.Int32> AgreedPolicies { get; set; }
		/// <summary>Gets / sets value for field 'DueDate'.</summary>
		public System.Nullable<System.DateTime> DueDate { get; set; }
		/// <summary>Gets / sets value for field 'IsLatestPolicyAssignment'.</summary>
		public System.Nullable<System.Boolean> IsLatestPolicyAssignment { get; set; }
		/// <summary>Gets / sets value for field 'LastUpdateFromCrew'.</summary>
		public System.Nullable<System.DateTime> LastUpdateFromCrew { get; set; }
		/// <summary>Gets / sets value for field 'Reason'.</summary>
		public System.String Reason { get; set; }
		/// <summary>Gets / sets value for field 'RequestedBy'.</summary>
		public System.String RequestedBy { get; set; }
		/// <summary>Gets / sets value for field 'RequestedOn'.</summary>
		public System.Nullable<System.DateTime> RequestedOn { get; set; }
		/// <summary>Gets / sets value for field 'ServiceEndDate'.</summary>
		public System.Nullable<System.DateTime> ServiceEndDate { get; set; }
		/// <summary>Gets / sets value for field 'ServiceId'.</summary>
		public System.String ServiceId { get; set; }
		/// <summary>Gets / sets value for field 'ServiceStartDate'.</summary>
		public System.Nullable<System.DateTime> ServiceStartDate { get; set; }
		/// <summary>Gets / sets value for field 'SfaId'.</summary>
		public System.String SfaId { get; set; }
		/// <summary>Gets / sets value for field 'Status'.</summary>
		public System.String Status { get; set; }
		/// <summary>Gets / sets value for field 'StatusId'.</summary>
		public System.String StatusId { get; set; }
		/// <summary>Gets / sets value for field 'TotalPolicies'.</summary>
		public System.Nullable<System.Int32> TotalPolicies { get; set; }
		/// <summary>Gets / sets value for field 'VesselName'.</summary>
		public System.String VesselName { get; set; }
		#endregion

		#region Constructor(s)
		
		/// <summary>Default constructor</summary>
		public CrewGetCrewPoliciesSummaryResultRow() { }
		
		#endregion

	}
}
