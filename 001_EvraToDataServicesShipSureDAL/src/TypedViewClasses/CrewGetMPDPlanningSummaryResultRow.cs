namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>
	/// Custom POCO class that was generated as part of a set of POCO classes for a typed resultset, this class represents a single resultset row. If a query returns more than 1 row, multiple instances of this class are used.
	/// </summary>
	[System.SerializableAttribute()]
	public class CrewGetMPDPlanningSummaryResultRow
	{
		#region Class Member Declarations
		
		#endregion

		#region Public Properties
		
		/// <summary>Gets / sets value for field 'CriticalBerthCount'.</summary>
		public System.Nullable<System.Int32> CriticalBerthCount { get; set; }
		/// <summary>Gets / sets value for field 'ManagerName'.</summary>
		public System.String ManagerName { get; set; }
		/// <summary>Gets / sets value for field 'ManningFactor'.</summary>
		public System.Nullable<System.Decimal> ManningFactor { get; set; }
		/// <summary>Gets / sets value for field 'OfficeName'.</summary>
		public System.String OfficeName { get; set; }
		/// <summary>Gets / sets value for field 'PlanningCellId'.</summary>
		public System.String PlanningCellId { get; set; }
		/// <summary>Gets / sets value for field 'PlanningCellName'.</summary>
		public System.String PlanningCellName { get; set; }
		/// <summary>Gets / sets value for field 'SlotCount'.</summary>
		public System.Nullable<System.Int32> SlotCount { get; set; }
		/// <summary>Gets / sets value for field 'UnplannedBerthCount'.</summary>
		public System.Nullable<System.Int32> UnplannedBerthCount { get; set; }
		/// <summary>Gets / sets value for field 'UnplannedVesselCount'.</summary>
		public System.Nullable<System.Int32> UnplannedVesselCount { get; set; }
		/// <summary>Gets / sets value for field 'UnplannedVesselIds'.</summary>
		public System.String UnplannedVesselIds { get; set; }
		#endregion

		#region Constructor(s)
		
		/// <summary>Default constructor</summary>
		public CrewGetMPDPlanningSummaryResultRow() { }
		
		#endregion

	}
}
