namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>
	/// Custom POCO class that was generated as part of a set of POCO classes for a typed projection, this class represents a single projection row. If a query returns more than 1 row, multiple instances of this class are used.
	/// </summary>
	[System.SerializableAttribute()]
	public class CrewContractDetailsProjectionRow
	{
		#region Class Member Declarations
		
		#endregion

		#region Public Properties
		
		/// <summary>Gets / sets value for field 'FFMContractFieldName'.</summary>
		public System.String FfmContractFieldName { get; set; }
		/// <summary>Gets / sets value for field 'FFMDBFieldName'.</summary>
		public System.String FfmDbfieldName { get; set; }
		/// <summary>Gets / sets value for field 'FFMDisplayName'.</summary>
		public System.String FfmDisplayName { get; set; }
		/// <summary>Gets / sets value for field 'FFMFormFieldName'.</summary>
		public System.String FfmFormFieldName { get; set; }
		/// <summary>Gets / sets value for field 'FFMId'.</summary>
		public System.String FfmId { get; set; }
		/// <summary>Gets / sets value for field 'Value'.</summary>
		public System.String Value { get; set; }
		#endregion

		#region Constructor(s)
		
		/// <summary>Default constructor</summary>
		public CrewContractDetailsProjectionRow() { }
		
		#endregion

	}
}
