namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>
	/// Custom POCO class that was generated as part of a set of POCO classes for a typed projection, this class represents a single projection row. If a query returns more than 1 row, multiple instances of this class are used.
	/// </summary>
	[System.SerializableAttribute()]
	public class CrewNanheaderSummaryProjectionRow
	{
		#region Class Member Declarations
		
		#endregion

		#region Public Properties
		
		/// <summary>Gets / sets value for field 'AwaitingCount'.</summary>
		public System.Nullable<System.Int32> AwaitingCount { get; set; }
		/// <summary>Gets / sets value for field 'DueToExpire'.</summary>
		public System.Nullable<System.Int32> DueToExpire { get; set; }
		/// <summary>Gets / sets value for field 'ExpiredCount'.</summary>
		public System.Nullable<System.Int32> ExpiredCount { get; set; }
		/// <summary>Gets / sets value for field 'RejectedCount'.</summary>
		public System.Nullable<System.Int32> RejectedCount { get; set; }
		#endregion

		#region Constructor(s)
		
		/// <summary>Default constructor</summary>
		public CrewNanheaderSummaryProjectionRow() { }
		
		#endregion

	}
}
