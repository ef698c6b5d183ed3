namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>
	/// Custom POCO class that was generated as part of a set of POCO classes for a typed resultset, this class represents a single resultset row. If a query returns more than 1 row, multiple instances of this class are used.
	/// </summary>
	[System.SerializableAttribute()]
	public class CrewOilMajorExperienceResultRow
	{
		#region Class Member Declarations
		
		#endregion

		#region Public Properties
		
		/// <summary>Gets / sets value for field 'ChemDecMonths'.</summary>
		public System.Nullable<System.Double> ChemDecMonths { get; set; }
		/// <summary>Gets / sets value for field 'CrwId'.</summary>
		public System.String CrwId { get; set; }
		/// <summary>Gets / sets value for field 'GasDecMonths'.</summary>
		public System.Nullable<System.Double> GasDecMonths { get; set; }
		/// <summary>Gets / sets value for field 'OilDecMonths'.</summary>
		public System.Nullable<System.Double> OilDecMonths { get; set; }
		/// <summary>Gets / sets value for field 'VmsDecMonths'.</summary>
		public System.Nullable<System.Double> VmsDecMonths { get; set; }
		/// <summary>Gets / sets value for field 'VmsMonths'.</summary>
		public System.Nullable<System.Int32> VmsMonths { get; set; }
		#endregion

		#region Constructor(s)
		
		/// <summary>Default constructor</summary>
		public CrewOilMajorExperienceResultRow() { }
		
		#endregion

	}
}
