namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>
	/// Custom POCO class that was generated as part of a set of POCO classes for a typed resultset, this class represents a single resultset row. If a query returns more than 1 row, multiple instances of this class are used.
	/// </summary>
	[System.SerializableAttribute()]
	public class CrewGetListofCrewPoliciesResultRow
	{
		#region Class Member Declarations
		
		#endregion

		#region Public Properties
		
		/// <summary>Gets / sets value for field 'CrwId'.</summary>
		public System.String CrwId { get; set; }
		/// <summary>Gets / sets value for field 'IsPolicyHasNewVersion'.</summary>
		public System.Nullable<System.Boolean> IsPolicyHasNewVersion { get; set; }
		/// <summary>Gets / sets value for field 'Rn'.</summary>
		public System.Nullable<System.Int32> Rn { get; set; }
		/// <summary>Gets / sets value for field 'SfcDeleted'.</summary>
		public System.Nullable<System.Boolean> SfcDeleted { get; set; }
		/// <summary>Gets / sets value for field 'SfcId'.</summary>
		public System.String SfcId { get; set; }
		/// <summary>Gets / sets value for field 'SfcIsActive'.</summary>
		public System.Nullable<System.Boolean> SfcIsActive { get; set; }
		/// <summary>Gets / sets value for field 'SfcName'.</summary>
		public System.String SfcName { get; set; }
		/// <summary>Gets / sets value for field 'SFCType'.</summary>
		public System.String Sfctype { get; set; }
		/// <summary>Gets / sets value for field 'SFCTypeShortCode'.</summary>
		public System.String SfctypeShortCode { get; set; }
		/// <summary>Gets / sets value for field 'SfgId'.</summary>
		public System.String SfgId { get; set; }
		/// <summary>Gets / sets value for field 'SfgName'.</summary>
		public System.String SfgName { get; set; }
		/// <summary>Gets / sets value for field 'SfiIsPolicyAgreed'.</summary>
		public System.Nullable<System.Boolean> SfiIsPolicyAgreed { get; set; }
		/// <summary>Gets / sets value for field 'SfiPolicyAgreedOn'.</summary>
		public System.Nullable<System.DateTime> SfiPolicyAgreedOn { get; set; }
		/// <summary>Gets / sets value for field 'SfpDeleted'.</summary>
		public System.Nullable<System.Boolean> SfpDeleted { get; set; }
		/// <summary>Gets / sets value for field 'SfpId'.</summary>
		public System.String SfpId { get; set; }
		/// <summary>Gets / sets value for field 'SfpIsActive'.</summary>
		public System.Nullable<System.Boolean> SfpIsActive { get; set; }
		/// <summary>Gets / sets value for field 'SfpName'.</summary>
		public System.String SfpName { get; set; }
		/// <summary>Gets / sets value for field 'SfpversionNo'.</summary>
		public System.String SfpversionNo { get; set; }
		#endregion

		#region Constructor(s)
		
		/// <summary>Default constructor</summary>
		public CrewGetListofCrewPoliciesResultRow() { }
		
		#endregion

	}
}
