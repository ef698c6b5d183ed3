namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrw_fetchCrewRecruitmentTrackingListByCrewIdResult'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultRow() {

			 }
		
		/// <summary>ClientName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String ClientName { get; set; }
		/// <summary>CrewOwnerPool: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewOwnerPool { get; set; }
		/// <summary>CrwId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrwId { get; set; }
		/// <summary>RecruiterId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String RecruiterId { get; set; }
		/// <summary>RecruiterName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String RecruiterName { get; set; }
		/// <summary>RecruitmentCellId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String RecruitmentCellId { get; set; }
		/// <summary>RecruitmentCellName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String RecruitmentCellName { get; set; }
		/// <summary>RecruitmentEndDate: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> RecruitmentEndDate { get; set; }
		/// <summary>RecruitmentStartDate: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> RecruitmentStartDate { get; set; }
		/// <summary>RecruitmentTrackingId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String RecruitmentTrackingId { get; set; }
		/// <summary>RecruitmentTrackingStatusDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String RecruitmentTrackingStatusDesc { get; set; }
		/// <summary>RecruitmentTrackingStatusId: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> RecruitmentTrackingStatusId { get; set; }
	}
}
