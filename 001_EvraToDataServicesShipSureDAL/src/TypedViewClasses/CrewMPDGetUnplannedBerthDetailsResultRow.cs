namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>
	/// Custom POCO class that was generated as part of a set of POCO classes for a typed resultset, this class represents a single resultset row. If a query returns more than 1 row, multiple instances of this class are used.
	/// </summary>
	[System.SerializableAttribute()]
	public class CrewMPDGetUnplannedBerthDetailsResultRow
	{
		#region Class Member Declarations
		
		#endregion

		#region Public Properties
		
		/// <summary>Gets / sets value for field 'BerthId'.</summary>
		public System.String BerthId { get; set; }
		/// <summary>Gets / sets value for field 'crewForeName'.</summary>
		public System.String CrewForeName { get; set; }
		/// <summary>Gets / sets value for field 'CrewId'.</summary>
		public System.String CrewId { get; set; }
		/// <summary>Gets / sets value for field 'crewMiddleName'.</summary>
		public System.String CrewMiddleName { get; set; }
		/// <summary>Gets / sets value for field 'crewSurname'.</summary>
		public System.String CrewSurname { get; set; }
		/// <summary>Gets / sets value for field 'DueDays'.</summary>
		public System.Nullable<System.Int32> DueDays { get; set; }
		/// <summary>Gets / sets value for field 'EstSignOn'.</summary>
		public System.Nullable<System.DateTime> EstSignOn { get; set; }
		/// <summary>Gets / sets value for field 'PlanningHorizonLevel'.</summary>
		public System.Nullable<System.Int32> PlanningHorizonLevel { get; set; }
		/// <summary>Gets / sets value for field 'RankId'.</summary>
		public System.String RankId { get; set; }
		/// <summary>Gets / sets value for field 'RankName'.</summary>
		public System.String RankName { get; set; }
		/// <summary>Gets / sets value for field 'SlotEndDate'.</summary>
		public System.Nullable<System.DateTime> SlotEndDate { get; set; }
		/// <summary>Gets / sets value for field 'SlotSetId'.</summary>
		public System.String SlotSetId { get; set; }
		/// <summary>Gets / sets value for field 'SlotStartDate'.</summary>
		public System.Nullable<System.DateTime> SlotStartDate { get; set; }
		/// <summary>Gets / sets value for field 'VesselId'.</summary>
		public System.String VesselId { get; set; }
		/// <summary>Gets / sets value for field 'VesselName'.</summary>
		public System.String VesselName { get; set; }
		#endregion

		#region Constructor(s)
		
		/// <summary>Default constructor</summary>
		public CrewMPDGetUnplannedBerthDetailsResultRow() { }
		
		#endregion

	}
}
