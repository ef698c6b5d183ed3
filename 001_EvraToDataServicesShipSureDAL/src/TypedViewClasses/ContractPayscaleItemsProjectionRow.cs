namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>
	/// Custom POCO class that was generated as part of a set of POCO classes for a typed projection, this class represents a single projection row. If a query returns more than 1 row, multiple instances of this class are used.
	/// </summary>
	[System.SerializableAttribute()]
	public class ContractPayscaleItemsProjectionRow
	{
		#region Class Member Declarations
		
		#endregion

		#region Public Properties
		
		/// <summary>Gets / sets value for field 'ColNo'.</summary>
		public System.String ColNo { get; set; }
		/// <summary>Gets / sets value for field 'PsnCalculatedPayment'.</summary>
		public System.Nullable<System.Boolean> PsnCalculatedPayment { get; set; }
		/// <summary>Gets / sets value for field 'PsnDeduction'.</summary>
		public System.Nullable<System.Boolean> PsnDeduction { get; set; }
		/// <summary>Gets / sets value for field 'PsnFormulae'.</summary>
		public System.String PsnFormulae { get; set; }
		/// <summary>Gets / sets value for field 'PsnId'.</summary>
		public System.String PsnId { get; set; }
		/// <summary>Gets / sets value for field 'PsnName'.</summary>
		public System.String PsnName { get; set; }
		/// <summary>Gets / sets value for field 'PsnPayattribute'.</summary>
		public System.Nullable<System.Int32> PsnPayattribute { get; set; }
		/// <summary>Gets / sets value for field 'PswId'.</summary>
		public System.String PswId { get; set; }
		/// <summary>Gets / sets value for field 'Value'.</summary>
		public System.Nullable<System.Decimal> Value { get; set; }
		#endregion

		#region Constructor(s)
		
		/// <summary>Default constructor</summary>
		public ContractPayscaleItemsProjectionRow() { }
		
		#endregion

	}
}
