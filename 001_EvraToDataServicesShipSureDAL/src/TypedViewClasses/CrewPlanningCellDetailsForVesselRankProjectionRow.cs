namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>
	/// Custom POCO class that was generated as part of a set of POCO classes for a typed projection, this class represents a single projection row. If a query returns more than 1 row, multiple instances of this class are used.
	/// </summary>
	[System.SerializableAttribute()]
	public class CrewPlanningCellDetailsForVesselRankProjectionRow
	{
		#region Class Member Declarations
		
		#endregion

		#region Public Properties
		
		/// <summary>Gets / sets value for field 'CrewPoolDesc'.</summary>
		public System.String CrewPoolDesc { get; set; }
		/// <summary>Gets / sets value for field 'CrewPoolId'.</summary>
		public System.String CrewPoolId { get; set; }
		/// <summary>Gets / sets value for field 'CrewPoolType'.</summary>
		public System.Nullable<System.Int32> CrewPoolType { get; set; }
		/// <summary>Gets / sets value for field 'CrewPoolTypeDesc'.</summary>
		public System.String CrewPoolTypeDesc { get; set; }
		#endregion

		#region Constructor(s)
		
		/// <summary>Default constructor</summary>
		public CrewPlanningCellDetailsForVesselRankProjectionRow() { }
		
		#endregion

	}
}
