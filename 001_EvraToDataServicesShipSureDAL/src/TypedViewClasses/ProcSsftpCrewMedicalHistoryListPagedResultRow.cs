namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrew_MedicalHistoryListPagedResult'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrewMedicalHistoryListPagedResultRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrewMedicalHistoryListPagedResultRow() {

			 }
		
		/// <summary>ClientName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String ClientName { get; set; }
		/// <summary>CountryDescription: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CountryDescription { get; set; }
		/// <summary>CrewFirstName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewFirstName { get; set; }
		/// <summary>CrewId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewId { get; set; }
		/// <summary>CrewLastName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewLastName { get; set; }
		/// <summary>CrewMiddleName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewMiddleName { get; set; }
		/// <summary>CrewPcn: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewPcn { get; set; }
		/// <summary>MedicalClaimAssessment: 	This property has been declared as a System.String type so that you can</summary>
		public System.String MedicalClaimAssessment { get; set; }
		/// <summary>MedicalClaimMadeDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String MedicalClaimMadeDesc { get; set; }
		/// <summary>MedicalClaimStatus: 	This property has been declared as a System.String type so that you can</summary>
		public System.String MedicalClaimStatus { get; set; }
		/// <summary>MedicalClassificationDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String MedicalClassificationDesc { get; set; }
		/// <summary>MedicalComment: 	This property has been declared as a System.String type so that you can</summary>
		public System.String MedicalComment { get; set; }
		/// <summary>MedicalDate: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> MedicalDate { get; set; }
		/// <summary>MedicalDisablityDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String MedicalDisablityDesc { get; set; }
		/// <summary>MedicalEventTypeDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String MedicalEventTypeDesc { get; set; }
		/// <summary>MedicalExpiryDate: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> MedicalExpiryDate { get; set; }
		/// <summary>MedicalId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String MedicalId { get; set; }
		/// <summary>MedicalPlace: 	This property has been declared as a System.String type so that you can</summary>
		public System.String MedicalPlace { get; set; }
		/// <summary>MedicalReferenceNo: 	This property has been declared as a System.String type so that you can</summary>
		public System.String MedicalReferenceNo { get; set; }
		/// <summary>MedicalReferenceStatus: 	This property has been declared as a System.String type so that you can</summary>
		public System.String MedicalReferenceStatus { get; set; }
		/// <summary>MedicalStatusDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String MedicalStatusDesc { get; set; }
		/// <summary>MedicalUpdatedBy: 	This property has been declared as a System.String type so that you can</summary>
		public System.String MedicalUpdatedBy { get; set; }
		/// <summary>MedicalUpdatedOn: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> MedicalUpdatedOn { get; set; }
		/// <summary>NationalityId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String NationalityId { get; set; }
		/// <summary>RankShortCode: 	This property has been declared as a System.String type so that you can</summary>
		public System.String RankShortCode { get; set; }
		/// <summary>VesselName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String VesselName { get; set; }
	}
}
