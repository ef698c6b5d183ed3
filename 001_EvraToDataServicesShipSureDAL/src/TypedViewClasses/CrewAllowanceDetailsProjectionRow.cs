namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>
	/// Custom POCO class that was generated as part of a set of POCO classes for a typed projection, this class represents a single projection row. If a query returns more than 1 row, multiple instances of this class are used.
	/// </summary>
	[System.SerializableAttribute()]
	public class CrewAllowanceDetailsProjectionRow
	{
		#region Class Member Declarations
		
		#endregion

		#region Public Properties
		
		/// <summary>Gets / sets value for field 'AllowanceDays'.</summary>
		public System.Nullable<System.Decimal> AllowanceDays { get; set; }
		/// <summary>Gets / sets value for field 'AllowanceStatus'.</summary>
		public System.String AllowanceStatus { get; set; }
		/// <summary>Gets / sets value for field 'AllowanceStatuShortCode'.</summary>
		public System.String AllowanceStatuShortCode { get; set; }
		/// <summary>Gets / sets value for field 'AllowanceStatusId'.</summary>
		public System.String AllowanceStatusId { get; set; }
		/// <summary>Gets / sets value for field 'AllowanceTotalValue'.</summary>
		public System.Nullable<System.Decimal> AllowanceTotalValue { get; set; }
		/// <summary>Gets / sets value for field 'AllowanceValue'.</summary>
		public System.Nullable<System.Decimal> AllowanceValue { get; set; }
		/// <summary>Gets / sets value for field 'IsAllowPartDays'.</summary>
		public System.Boolean IsAllowPartDays { get; set; }
		/// <summary>Gets / sets value for field 'PayScaleId'.</summary>
		public System.String PayScaleId { get; set; }
		/// <summary>Gets / sets value for field 'PayScaleName'.</summary>
		public System.String PayScaleName { get; set; }
		/// <summary>Gets / sets value for field 'RankDescription'.</summary>
		public System.String RankDescription { get; set; }
		/// <summary>Gets / sets value for field 'RankId'.</summary>
		public System.String RankId { get; set; }
		/// <summary>Gets / sets value for field 'RankShortCode'.</summary>
		public System.String RankShortCode { get; set; }
		/// <summary>Gets / sets value for field 'ServiceEndDate'.</summary>
		public System.Nullable<System.DateTime> ServiceEndDate { get; set; }
		/// <summary>Gets / sets value for field 'ServiceId'.</summary>
		public System.String ServiceId { get; set; }
		/// <summary>Gets / sets value for field 'ServiceStartDate'.</summary>
		public System.Nullable<System.DateTime> ServiceStartDate { get; set; }
		/// <summary>Gets / sets value for field 'StsId'.</summary>
		public System.String StsId { get; set; }
		/// <summary>Gets / sets value for field 'VesselId'.</summary>
		public System.String VesselId { get; set; }
		/// <summary>Gets / sets value for field 'VesselName'.</summary>
		public System.String VesselName { get; set; }
		#endregion

		#region Constructor(s)
		
		/// <summary>Default constructor</summary>
		public CrewAllowanceDetailsProjectionRow() { }
		
		#endregion

	}
}
