namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>
	/// Custom POCO class that was generated as part of a set of POCO classes for a typed projection, this class represents a single projection row. If a query returns more than 1 row, multiple instances of this class are used.
	/// </summary>
	[System.SerializableAttribute()]
	public class CrewAllotmentDetailsByIdProjectionRow
	{
		#region Class Member Declarations
		
		#endregion

		#region Public Properties
		
		/// <summary>Gets / sets value for field 'AccountCurrency'.</summary>
		public System.String AccountCurrency { get; set; }
		/// <summary>Gets / sets value for field 'AccountNo'.</summary>
		public System.String AccountNo { get; set; }
		/// <summary>Gets / sets value for field 'AlloteeName'.</summary>
		public System.String AlloteeName { get; set; }
		/// <summary>Gets / sets value for field 'AllotmentId'.</summary>
		public System.String AllotmentId { get; set; }
		/// <summary>Gets / sets value for field 'Amount'.</summary>
		public System.Nullable<System.Single> Amount { get; set; }
		/// <summary>Gets / sets value for field 'AmountApprovedBy'.</summary>
		public System.String AmountApprovedBy { get; set; }
		/// <summary>Gets / sets value for field 'AmountApprovedByName'.</summary>
		public System.String AmountApprovedByName { get; set; }
		/// <summary>Gets / sets value for field 'AmountApprovedOn'.</summary>
		public System.Nullable<System.DateTime> AmountApprovedOn { get; set; }
		/// <summary>Gets / sets value for field 'BankAddress'.</summary>
		public System.String BankAddress { get; set; }
		/// <summary>Gets / sets value for field 'BankBranch'.</summary>
		public System.String BankBranch { get; set; }
		/// <summary>Gets / sets value for field 'BankCodeType1'.</summary>
		public System.Nullable<System.Int32> BankCodeType1 { get; set; }
		/// <summary>Gets / sets value for field 'BankCodeType2'.</summary>
		public System.Nullable<System.Int32> BankCodeType2 { get; set; }
		/// <summary>Gets / sets value for field 'BankIBANCode'.</summary>
		public System.String BankIbancode { get; set; }
		/// <summary>Gets / sets value for field 'BankId'.</summary>
		public System.String BankId { get; set; }
		/// <summary>Gets / sets value for field 'BankName'.</summary>
		public System.String BankName { get; set; }
		/// <summary>Gets / sets value for field 'BankPostalCode'.</summary>
		public System.String BankPostalCode { get; set; }
		/// <summary>Gets / sets value for field 'BankSortCode'.</summary>
		public System.String BankSortCode { get; set; }
		/// <summary>Gets / sets value for field 'BankTown'.</summary>
		public System.String BankTown { get; set; }
		/// <summary>Gets / sets value for field 'CorrespondentInstructions'.</summary>
		public System.String CorrespondentInstructions { get; set; }
		/// <summary>Gets / sets value for field 'CountryId'.</summary>
		public System.String CountryId { get; set; }
		/// <summary>Gets / sets value for field 'CrewId'.</summary>
		public System.String CrewId { get; set; }
		/// <summary>Gets / sets value for field 'CurrencyCode'.</summary>
		public System.String CurrencyCode { get; set; }
		/// <summary>Gets / sets value for field 'DeductionPriority'.</summary>
		public System.Nullable<System.Int32> DeductionPriority { get; set; }
		/// <summary>Gets / sets value for field 'Description'.</summary>
		public System.String Description { get; set; }
		/// <summary>Gets / sets value for field 'ForwardInstructions'.</summary>
		public System.String ForwardInstructions { get; set; }
		/// <summary>Gets / sets value for field 'IsActive'.</summary>
		public System.Boolean IsActive { get; set; }
		/// <summary>Gets / sets value for field 'IsExpenseAccount'.</summary>
		public System.Nullable<System.Boolean> IsExpenseAccount { get; set; }
		/// <summary>Gets / sets value for field 'IsFixedAllotment'.</summary>
		public System.Boolean IsFixedAllotment { get; set; }
		/// <summary>Gets / sets value for field 'IsSalaryAccount'.</summary>
		public System.Nullable<System.Boolean> IsSalaryAccount { get; set; }
		/// <summary>Gets / sets value for field 'NOKID'.</summary>
		public System.String Nokid { get; set; }
		#endregion

		#region Constructor(s)
		
		/// <summary>Default constructor</summary>
		public CrewAllotmentDetailsByIdProjectionRow() { }
		
		#endregion

	}
}
