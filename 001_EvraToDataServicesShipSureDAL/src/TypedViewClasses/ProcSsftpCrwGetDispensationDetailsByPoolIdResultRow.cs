namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrw_GetDispensationDetailsByPoolIdResult'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrwGetDispensationDetailsByPoolIdResultRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrwGetDispensationDetailsByPoolIdResultRow() {

			 }
		
		/// <summary>ApprovedBy: 	This property has been declared as a System.String type so that you can</summary>
		public System.String ApprovedBy { get; set; }
		/// <summary>ApprovedDate: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> ApprovedDate { get; set; }
		/// <summary>CrewFirstName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewFirstName { get; set; }
		/// <summary>CrewId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewId { get; set; }
		/// <summary>CrewLastName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewLastName { get; set; }
		/// <summary>DispensationExpiresOn: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> DispensationExpiresOn { get; set; }
		/// <summary>DispensationId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String DispensationId { get; set; }
		/// <summary>DispensationStatus: 	This property has been declared as a System.String type so that you can</summary>
		public System.String DispensationStatus { get; set; }
		/// <summary>DocumentDescription: 	This property has been declared as a System.String type so that you can</summary>
		public System.String DocumentDescription { get; set; }
		/// <summary>IsCrewLock: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsCrewLock { get; set; }
		/// <summary>IsExpired: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsExpired { get; set; }
		/// <summary>Notes: 	This property has been declared as a System.String type so that you can</summary>
		public System.String Notes { get; set; }
		/// <summary>RankDescription: 	This property has been declared as a System.String type so that you can</summary>
		public System.String RankDescription { get; set; }
		/// <summary>RequestedBy: 	This property has been declared as a System.String type so that you can</summary>
		public System.String RequestedBy { get; set; }
		/// <summary>RequestedOn: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> RequestedOn { get; set; }
		/// <summary>ServiceStartDate: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> ServiceStartDate { get; set; }
		/// <summary>VesselName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String VesselName { get; set; }
	}
}
