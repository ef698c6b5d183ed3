namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrew_GetVesselDetails'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrewGetVesselDetailsResultRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrewGetVesselDetailsResultRow() {

			 }
		
		/// <summary>CellCount: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> CellCount { get; set; }
		/// <summary>CountryDescription: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CountryDescription { get; set; }
		/// <summary>DefaultCrewPoolId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String DefaultCrewPoolId { get; set; }
		/// <summary>OwnerName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OwnerName { get; set; }
		/// <summary>PlanningCellDescription: 	This property has been declared as a System.String type so that you can</summary>
		public System.String PlanningCellDescription { get; set; }
		/// <summary>PlanningFleetDescription: 	This property has been declared as a System.String type so that you can</summary>
		public System.String PlanningFleetDescription { get; set; }
		/// <summary>PlanningManager: 	This property has been declared as a System.String type so that you can</summary>
		public System.String PlanningManager { get; set; }
		/// <summary>SiteCount: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> SiteCount { get; set; }
		/// <summary>VesselFlag: 	This property has been declared as a System.String type so that you can</summary>
		public System.String VesselFlag { get; set; }
		/// <summary>VesselId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String VesselId { get; set; }
		/// <summary>VesselName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String VesselName { get; set; }
		/// <summary>VesselOnboard: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> VesselOnboard { get; set; }
	}
}
