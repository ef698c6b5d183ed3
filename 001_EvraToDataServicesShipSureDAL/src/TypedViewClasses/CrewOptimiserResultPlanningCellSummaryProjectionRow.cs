namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>
	/// Custom POCO class that was generated as part of a set of POCO classes for a typed projection, this class represents a single projection row. If a query returns more than 1 row, multiple instances of this class are used.
	/// </summary>
	[System.SerializableAttribute()]
	public class CrewOptimiserResultPlanningCellSummaryProjectionRow
	{
		#region Class Member Declarations
		
		#endregion

		#region Public Properties
		
		/// <summary>Gets / sets value for field 'ActionPendingCount'.</summary>
		public System.Int32 ActionPendingCount { get; set; }
		/// <summary>Gets / sets value for field 'ManagerName'.</summary>
		public System.String ManagerName { get; set; }
		/// <summary>Gets / sets value for field 'OfficeName'.</summary>
		public System.String OfficeName { get; set; }
		/// <summary>Gets / sets value for field 'PlanningCellId'.</summary>
		public System.String PlanningCellId { get; set; }
		/// <summary>Gets / sets value for field 'PlanningCellName'.</summary>
		public System.String PlanningCellName { get; set; }
		/// <summary>Gets / sets value for field 'RecruitmentCount'.</summary>
		public System.Nullable<System.Int32> RecruitmentCount { get; set; }
		/// <summary>Gets / sets value for field 'RelieverCount'.</summary>
		public System.Nullable<System.Int32> RelieverCount { get; set; }
		/// <summary>Gets / sets value for field 'SlotCount'.</summary>
		public System.Nullable<System.Int32> SlotCount { get; set; }
		/// <summary>Gets / sets value for field 'SolvedBerthCount'.</summary>
		public System.Nullable<System.Int32> SolvedBerthCount { get; set; }
		/// <summary>Gets / sets value for field 'VesselCount'.</summary>
		public System.Nullable<System.Int32> VesselCount { get; set; }
		#endregion

		#region Constructor(s)
		
		/// <summary>Default constructor</summary>
		public CrewOptimiserResultPlanningCellSummaryProjectionRow() { }
		
		#endregion

	}
}
