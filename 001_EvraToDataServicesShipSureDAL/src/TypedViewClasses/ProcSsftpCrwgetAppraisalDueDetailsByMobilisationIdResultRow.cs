namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrw_getAppraisalDueDetailsByMobilisationIdResult'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultRow() {

			 }
		
		/// <summary>CrewId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewId { get; set; }
		/// <summary>FirstName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String FirstName { get; set; }
		/// <summary>IsCrewLock: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsCrewLock { get; set; }
		/// <summary>LastName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String LastName { get; set; }
		/// <summary>Rank: 	This property has been declared as a System.String type so that you can</summary>
		public System.String Rank { get; set; }
		/// <summary>ReportedDate: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> ReportedDate { get; set; }
		/// <summary>Status: 	This property has been declared as a System.String type so that you can</summary>
		public System.String Status { get; set; }
		/// <summary>Type: 	This property has been declared as a System.String type so that you can</summary>
		public System.String Type { get; set; }
		/// <summary>VesselName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String VesselName { get; set; }
	}
}
