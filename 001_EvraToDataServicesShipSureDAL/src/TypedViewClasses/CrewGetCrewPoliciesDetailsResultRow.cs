namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>
	/// Custom POCO class that was generated as part of a set of POCO classes for a typed resultset, this class represents a single resultset row. If a query returns more than 1 row, multiple instances of this class are used.
	/// </summary>
	[System.SerializableAttribute()]
	public class CrewGetCrewPoliciesDetailsResultRow
	{
		#region Class Member Declarations
		
		#endregion

		#region Public Properties
		
		/// <summary>Gets / sets value for field 'IsPolicyHasNewVersion'.</summary>
		public System.Boolean IsPolicyHasNewVersion { get; set; }
		/// <summary>Gets / sets value for field 'SFCCategoryType'.</summary>
		public System.String SfccategoryType { get; set; }
		/// <summary>Gets / sets value for field 'SfcDeleted'.</summary>
		public System.Nullable<System.Boolean> SfcDeleted { get; set; }
		/// <summary>Gets / sets value for field 'SfcId'.</summary>
		public System.String SfcId { get; set; }
		/// <summary>Gets / sets value for field 'SfcIsActive'.</summary>
		public System.Boolean SfcIsActive { get; set; }
		/// <summary>Gets / sets value for field 'SfcName'.</summary>
		public System.String SfcName { get; set; }
		/// <summary>Gets / sets value for field 'SFCTypeShortCode'.</summary>
		public System.String SfctypeShortCode { get; set; }
		/// <summary>Gets / sets value for field 'SfcversionNumber'.</summary>
		public System.String SfcversionNumber { get; set; }
		/// <summary>Gets / sets value for field 'SfgId'.</summary>
		public System.String SfgId { get; set; }
		/// <summary>Gets / sets value for field 'SfgName'.</summary>
		public System.String SfgName { get; set; }
		/// <summary>Gets / sets value for field 'SfiId'.</summary>
		public System.String SfiId { get; set; }
		/// <summary>Gets / sets value for field 'SfiIsPolicyAgreed'.</summary>
		public System.Boolean SfiIsPolicyAgreed { get; set; }
		/// <summary>Gets / sets value for field 'SfiPolicyAgreedOn'.</summary>
		public System.Nullable<System.DateTime> SfiPolicyAgreedOn { get; set; }
		/// <summary>Gets / sets value for field 'SfpDeleted'.</summary>
		public System.Nullable<System.Boolean> SfpDeleted { get; set; }
		/// <summary>Gets / sets value for field 'SfpId'.</summary>
		public System.String SfpId { get; set; }
		/// <summary>Gets / sets value for field 'SfpIsActive'.</summary>
		public System.Boolean SfpIsActive { get; set; }
		/// <summary>Gets / sets value for field 'SfpName'.</summary>
		public System.String SfpName { get; set; }
		#endregion

		#region Constructor(s)
		
		/// <summary>Default constructor</summary>
		public CrewGetCrewPoliciesDetailsResultRow() { }
		
		#endregion

	}
}
