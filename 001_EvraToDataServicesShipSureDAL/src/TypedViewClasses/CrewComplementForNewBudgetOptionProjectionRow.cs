namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>
	/// Custom POCO class that was generated as part of a set of POCO classes for a typed projection, this class represents a single projection row. If a query returns more than 1 row, multiple instances of this class are used.
	/// </summary>
	[System.SerializableAttribute()]
	public class CrewComplementForNewBudgetOptionProjectionRow
	{
		#region Class Member Declarations
		
		#endregion

		#region Public Properties
		
		/// <summary>Gets / sets value for field 'ActContractLength'.</summary>
		public System.String ActContractLength { get; set; }
		/// <summary>Gets / sets value for field 'CcaIsOfficer'.</summary>
		public System.Nullable<System.Boolean> CcaIsOfficer { get; set; }
		/// <summary>Gets / sets value for field 'CcaSequenceNumber'.</summary>
		public System.Nullable<System.Int32> CcaSequenceNumber { get; set; }
		/// <summary>Gets / sets value for field 'CodId'.</summary>
		public System.String CodId { get; set; }
		/// <summary>Gets / sets value for field 'NatDescription'.</summary>
		public System.String NatDescription { get; set; }
		/// <summary>Gets / sets value for field 'NatId'.</summary>
		public System.String NatId { get; set; }
		/// <summary>Gets / sets value for field 'PsyId'.</summary>
		public System.String PsyId { get; set; }
		/// <summary>Gets / sets value for field 'PsyYear'.</summary>
		public System.String PsyYear { get; set; }
		/// <summary>Gets / sets value for field 'RnkDescription'.</summary>
		public System.String RnkDescription { get; set; }
		/// <summary>Gets / sets value for field 'RnkId'.</summary>
		public System.String RnkId { get; set; }
		/// <summary>Gets / sets value for field 'RnkSequenceNumber'.</summary>
		public System.Nullable<System.Int64> RnkSequenceNumber { get; set; }
		/// <summary>Gets / sets value for field 'VtyId'.</summary>
		public System.String VtyId { get; set; }
		#endregion

		#region Constructor(s)
		
		/// <summary>Default constructor</summary>
		public CrewComplementForNewBudgetOptionProjectionRow() { }
		
		#endregion

	}
}
