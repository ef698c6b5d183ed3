namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>
	/// Custom POCO class that was generated as part of a set of POCO classes for a typed projection, this class represents a single projection row. If a query returns more than 1 row, multiple instances of this class are used.
	/// </summary>
	[System.SerializableAttribute()]
	public class CopyBudgetFromActualProjectionRow
	{
		#region Class Member Declarations
		
		#endregion

		#region Public Properties
		
		/// <summary>Gets / sets value for field 'AccountCode'.</summary>
		public System.String AccountCode { get; set; }
		/// <summary>Gets / sets value for field 'Cost'.</summary>
		public System.Decimal Cost { get; set; }
		/// <summary>Gets / sets value for field 'CostSplitUpID'.</summary>
		public System.String CostSplitUpId { get; set; }
		/// <summary>Gets / sets value for field 'CtdId'.</summary>
		public System.String CtdId { get; set; }
		/// <summary>Gets / sets value for field 'CtdSeq'.</summary>
		public System.Nullable<System.Int32> CtdSeq { get; set; }
		/// <summary>Gets / sets value for field 'CtsSequenceNo'.</summary>
		public System.Nullable<System.Decimal> CtsSequenceNo { get; set; }
		/// <summary>Gets / sets value for field 'Description'.</summary>
		public System.String Description { get; set; }
		/// <summary>Gets / sets value for field 'isPosting'.</summary>
		public System.Int32 IsPosting { get; set; }
		/// <summary>Gets / sets value for field 'IsSplitUp'.</summary>
		public System.Nullable<System.Boolean> IsSplitUp { get; set; }
		/// <summary>Gets / sets value for field 'Level'.</summary>
		public System.Nullable<System.Double> Level { get; set; }
		/// <summary>Gets / sets value for field 'OperationalCost'.</summary>
		public System.Nullable<System.Decimal> OperationalCost { get; set; }
		/// <summary>Gets / sets value for field 'ParentID'.</summary>
		public System.String ParentId { get; set; }
		/// <summary>Gets / sets value for field 'Posting'.</summary>
		public System.String Posting { get; set; }
		/// <summary>Gets / sets value for field 'Remarks'.</summary>
		public System.String Remarks { get; set; }
		/// <summary>Gets / sets value for field 'Year'.</summary>
		public System.Nullable<System.Int32> Year { get; set; }
		/// <summary>Gets / sets value for field 'YearId'.</summary>
		public System.Nullable<System.Int32> YearId { get; set; }
		#endregion

		#region Constructor(s)
		
		/// <summary>Default constructor</summary>
		public CopyBudgetFromActualProjectionRow() { }
		
		#endregion

	}
}
