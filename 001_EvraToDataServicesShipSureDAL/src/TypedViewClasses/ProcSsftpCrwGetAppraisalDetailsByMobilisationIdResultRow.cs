namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrw_GetAppraisalDetailsByMobilisationIdResult'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultRow() {

			 }
		
		/// <summary>AppraisalStatus: 	This property has been declared as a System.String type so that you can</summary>
		public System.String AppraisalStatus { get; set; }
		/// <summary>CrwFirstName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrwFirstName { get; set; }
		/// <summary>CrwId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrwId { get; set; }
		/// <summary>CrwLastName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrwLastName { get; set; }
		/// <summary>CrwMiddleName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrwMiddleName { get; set; }
		/// <summary>CurrentStatus: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CurrentStatus { get; set; }
		/// <summary>IsCrewLock: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsCrewLock { get; set; }
		/// <summary>Pcn: 	This property has been declared as a System.String type so that you can</summary>
		public System.String Pcn { get; set; }
		/// <summary>RankDescription: 	This property has been declared as a System.String type so that you can</summary>
		public System.String RankDescription { get; set; }
		/// <summary>RankShortCode: 	This property has been declared as a System.String type so that you can</summary>
		public System.String RankShortCode { get; set; }
		/// <summary>SignOffDate: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> SignOffDate { get; set; }
		/// <summary>SignOnDate: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> SignOnDate { get; set; }
		/// <summary>VesselName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String VesselName { get; set; }
	}
}
