namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrw_getCrewUserVesselsLookupResult'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrwgetCrewUserVesselsLookupResultRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrwgetCrewUserVesselsLookupResultRow() {

			 }
		
		/// <summary>CountryId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CountryId { get; set; }
		/// <summary>IsForwardPlanningApplicable: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsForwardPlanningApplicable { get; set; }
		/// <summary>IsOptimiserEnabled: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsOptimiserEnabled { get; set; }
		/// <summary>TotalOnboard: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> TotalOnboard { get; set; }
		/// <summary>VesImonumber: 	This property has been declared as a System.String type so that you can</summary>
		public System.String VesImonumber { get; set; }
		/// <summary>VesselGenType: 	This property has been declared as a System.String type so that you can</summary>
		public System.String VesselGenType { get; set; }
		/// <summary>VesselId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String VesselId { get; set; }
		/// <summary>VesselManagementStatus: 	This property has been declared as a System.String type so that you can</summary>
		public System.String VesselManagementStatus { get; set; }
		/// <summary>VesselName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String VesselName { get; set; }
		/// <summary>VesselType: 	This property has been declared as a System.String type so that you can</summary>
		public System.String VesselType { get; set; }
		/// <summary>VesselTypeId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String VesselTypeId { get; set; }
	}
}
