namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>
	/// Custom POCO class that was generated as part of a set of POCO classes for a typed projection, this class represents a single projection row. If a query returns more than 1 row, multiple instances of this class are used.
	/// </summary>
	[System.SerializableAttribute()]
	public class CrewOnboardFleetOverviewDetailProjectionRow
	{
		#region Class Member Declarations
		
		#endregion

		#region Public Properties
		
		/// <summary>Gets / sets value for field 'FleetOverviewDetail'.</summary>
		public System.String FleetOverviewDetail { get; set; }
		/// <summary>Gets / sets value for field 'Information'.</summary>
		public System.String Information { get; set; }
		#endregion

		#region Constructor(s)
		
		/// <summary>Default constructor</summary>
		public CrewOnboardFleetOverviewDetailProjectionRow() { }
		
		#endregion

	}
}
