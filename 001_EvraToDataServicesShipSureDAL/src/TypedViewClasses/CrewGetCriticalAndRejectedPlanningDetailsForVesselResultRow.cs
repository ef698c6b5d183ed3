namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>
	/// Custom POCO class that was generated as part of a set of POCO classes for a typed resultset, this class represents a single resultset row. If a query returns more than 1 row, multiple instances of this class are used.
	/// </summary>
	[System.SerializableAttribute()]
	public class CrewGetCriticalAndRejectedPlanningDetailsForVesselResultRow
	{
		#region Class Member Declarations
		
		#endregion

		#region Public Properties
		
		/// <summary>Gets / sets value for field 'AssignedRecruiter'.</summary>
		public System.String AssignedRecruiter { get; set; }
		/// <summary>Gets / sets value for field 'CellManager'.</summary>
		public System.String CellManager { get; set; }
		/// <summary>Gets / sets value for field 'CrewId'.</summary>
		public System.String CrewId { get; set; }
		/// <summary>Gets / sets value for field 'DateReceived'.</summary>
		public System.Nullable<System.DateTime> DateReceived { get; set; }
		/// <summary>Gets / sets value for field 'ExactDateNeeded'.</summary>
		public System.String ExactDateNeeded { get; set; }
		/// <summary>Gets / sets value for field 'FirstName'.</summary>
		public System.String FirstName { get; set; }
		/// <summary>Gets / sets value for field 'isCritical'.</summary>
		public System.Nullable<System.Boolean> IsCritical { get; set; }
		/// <summary>Gets / sets value for field 'LastName'.</summary>
		public System.String LastName { get; set; }
		/// <summary>Gets / sets value for field 'MiddleName'.</summary>
		public System.String MiddleName { get; set; }
		/// <summary>Gets / sets value for field 'NoOfDueDays'.</summary>
		public System.Nullable<System.Int32> NoOfDueDays { get; set; }
		/// <summary>Gets / sets value for field 'NumberOfBerth'.</summary>
		public System.Nullable<System.Int32> NumberOfBerth { get; set; }
		/// <summary>Gets / sets value for field 'PlanningCell'.</summary>
		public System.String PlanningCell { get; set; }
		/// <summary>Gets / sets value for field 'PlanningType'.</summary>
		public System.Nullable<System.Int32> PlanningType { get; set; }
		/// <summary>Gets / sets value for field 'RankDesc'.</summary>
		public System.String RankDesc { get; set; }
		/// <summary>Gets / sets value for field 'RejectReason'.</summary>
		public System.String RejectReason { get; set; }
		/// <summary>Gets / sets value for field 'Status'.</summary>
		public System.Nullable<System.Int32> Status { get; set; }
		/// <summary>Gets / sets value for field 'UsvisaRequired'.</summary>
		public System.Nullable<System.Boolean> UsvisaRequired { get; set; }
		/// <summary>Gets / sets value for field 'VesName'.</summary>
		public System.String VesName { get; set; }
		#endregion

		#region Constructor(s)
		
		/// <summary>Default constructor</summary>
		public CrewGetCriticalAndRejectedPlanningDetailsForVesselResultRow() { }
		
		#endregion

	}
}
