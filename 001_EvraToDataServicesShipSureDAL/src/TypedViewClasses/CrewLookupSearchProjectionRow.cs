namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>
	/// Custom POCO class that was generated as part of a set of POCO classes for a typed projection, this class represents a single projection row. If a query returns more than 1 row, multiple instances of this class are used.
	/// </summary>
	[System.SerializableAttribute()]
	public class CrewLookupSearchProjectionRow
	{
		#region Class Member Declarations
		
		#endregion

		#region Public Properties
		
		/// <summary>Gets / sets value for field 'AssignedTeamNames'.</summary>
		public System.String AssignedTeamNames { get; set; }
		/// <summary>Gets / sets value for field 'BirthDate'.</summary>
		public System.Nullable<System.DateTime> BirthDate { get; set; }
		/// <summary>Gets / sets value for field 'CrewId'.</summary>
		public System.String CrewId { get; set; }
		/// <summary>Gets / sets value for field 'CrewTempId'.</summary>
		public System.String CrewTempId { get; set; }
		/// <summary>Gets / sets value for field 'DepartmentDescription'.</summary>
		public System.String DepartmentDescription { get; set; }
		/// <summary>Gets / sets value for field 'DepartmentShortCode'.</summary>
		public System.String DepartmentShortCode { get; set; }
		/// <summary>Gets / sets value for field 'DepId'.</summary>
		public System.String DepId { get; set; }
		/// <summary>Gets / sets value for field 'FirstName'.</summary>
		public System.String FirstName { get; set; }
		/// <summary>Gets / sets value for field 'LastName'.</summary>
		public System.String LastName { get; set; }
		/// <summary>Gets / sets value for field 'Nationality'.</summary>
		public System.String Nationality { get; set; }
		/// <summary>Gets / sets value for field 'PersonalCompanyNumber'.</summary>
		public System.String PersonalCompanyNumber { get; set; }
		/// <summary>Gets / sets value for field 'RankDescription'.</summary>
		public System.String RankDescription { get; set; }
		/// <summary>Gets / sets value for field 'RankId'.</summary>
		public System.String RankId { get; set; }
		/// <summary>Gets / sets value for field 'RankName'.</summary>
		public System.String RankName { get; set; }
		/// <summary>Gets / sets value for field 'RankSequenceNumber'.</summary>
		public System.Nullable<System.Int32> RankSequenceNumber { get; set; }
		/// <summary>Gets / sets value for field 'RankShortCode'.</summary>
		public System.String RankShortCode { get; set; }
		/// <summary>Gets / sets value for field 'ServiceEndDate'.</summary>
		public System.Nullable<System.DateTime> ServiceEndDate { get; set; }
		/// <summary>Gets / sets value for field 'ServiceStartDate'.</summary>
		public System.Nullable<System.DateTime> ServiceStartDate { get; set; }
		/// <summary>Gets / sets value for field 'SetId'.</summary>
		public System.String SetId { get; set; }
		/// <summary>Gets / sets value for field 'SvlId'.</summary>
		public System.String SvlId { get; set; }
		/// <summary>Gets / sets value for field 'TotalRecords'.</summary>
		public System.Nullable<System.Int32> TotalRecords { get; set; }
		#endregion

		#region Constructor(s)
		
		/// <summary>Default constructor</summary>
		public CrewLookupSearchProjectionRow() { }
		
		#endregion

	}
}
