namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>
	/// Custom POCO class that was generated as part of a set of POCO classes for a typed resultset, this class represents a single resultset row. If a query returns more than 1 row, multiple instances of this class are used.
	/// </summary>
	[System.SerializableAttribute()]
	public class CrewManagerAppraisalListResultRow
	{
		#region Class Member Declarations
		
		#endregion

		#region Public Properties
		
		/// <summary>Gets / sets value for field 'ApmDesc'.</summary>
		public System.String ApmDesc { get; set; }
		/// <summary>Gets / sets value for field 'AppCmNotified'.</summary>
		public System.Nullable<System.DateTime> AppCmNotified { get; set; }
		/// <summary>Gets / sets value for field 'AppId'.</summary>
		public System.String AppId { get; set; }
		/// <summary>Gets / sets value for field 'Appraiser'.</summary>
		public System.String Appraiser { get; set; }
		/// <summary>Gets / sets value for field 'AppraiserName'.</summary>
		public System.String AppraiserName { get; set; }
		/// <summary>Gets / sets value for field 'AppReportDate'.</summary>
		public System.DateTime AppReportDate { get; set; }
		/// <summary>Gets / sets value for field 'AppVer'.</summary>
		public System.Nullable<System.Int32> AppVer { get; set; }
		/// <summary>Gets / sets value for field 'AtpId'.</summary>
		public System.String AtpId { get; set; }
		/// <summary>Gets / sets value for field 'ATYDesc'.</summary>
		public System.String AtyDesc { get; set; }
		/// <summary>Gets / sets value for field 'Comments'.</summary>
		public System.String Comments { get; set; }
		/// <summary>Gets / sets value for field 'Discussed'.</summary>
		public System.String Discussed { get; set; }
		/// <summary>Gets / sets value for field 'DspMatchedId'.</summary>
		public System.String DspMatchedId { get; set; }
		/// <summary>Gets / sets value for field 'isSuper'.</summary>
		public System.Int32 IsSuper { get; set; }
		/// <summary>Gets / sets value for field 'Master'.</summary>
		public System.String Master { get; set; }
		/// <summary>Gets / sets value for field 'MasterName'.</summary>
		public System.String MasterName { get; set; }
		/// <summary>Gets / sets value for field 'OfficerName'.</summary>
		public System.String OfficerName { get; set; }
		/// <summary>Gets / sets value for field 'Reemploy'.</summary>
		public System.String Reemploy { get; set; }
		/// <summary>Gets / sets value for field 'RNKShortCode'.</summary>
		public System.String RnkShortCode { get; set; }
		/// <summary>Gets / sets value for field 'Status'.</summary>
		public System.String Status { get; set; }
		/// <summary>Gets / sets value for field 'StatusID'.</summary>
		public System.Nullable<System.Int32> StatusId { get; set; }
		/// <summary>Gets / sets value for field 'Super'.</summary>
		public System.String Super { get; set; }
		/// <summary>Gets / sets value for field 'SuperName'.</summary>
		public System.String SuperName { get; set; }
		/// <summary>Gets / sets value for field 'TOTALE'.</summary>
		public System.Nullable<System.Int32> TotalE { get; set; }
		/// <summary>Gets / sets value for field 'TOTALG'.</summary>
		public System.Nullable<System.Int32> TotalG { get; set; }
		/// <summary>Gets / sets value for field 'TOTALI'.</summary>
		public System.Nullable<System.Int32> TotalI { get; set; }
		/// <summary>Gets / sets value for field 'TOTALP'.</summary>
		public System.Nullable<System.Int32> TotalP { get; set; }
		/// <summary>Gets / sets value for field 'TOTALS'.</summary>
		public System.Nullable<System.Int32> TotalS { get; set; }
		/// <summary>Gets / sets value for field 'VesName'.</summary>
		public System.String VesName { get; set; }
		#endregion

		#region Constructor(s)
		
		/// <summary>Default constructor</summary>
		public CrewManagerAppraisalListResultRow() { }
		
		#endregion

	}
}
