namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrw_GetDocumentVerficationDetailsByCplIdResult'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultRow() {

			 }
		
		/// <summary>CreatedOnDate: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> CreatedOnDate { get; set; }
		/// <summary>CrewDocumentId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewDocumentId { get; set; }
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
		/// <summary>CrewSupplyOffice: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewSupplyOffice { get; set; }
		/// <summary>DocumentId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String DocumentId { get; set; }
		/// <summary>DocumentName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String DocumentName { get; set; }
		/// <summary>DocumentStatusDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String DocumentStatusDesc { get; set; }
		/// <summary>IsCrewLock: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsCrewLock { get; set; }
		/// <summary>MobilisationCellDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String MobilisationCellDesc { get; set; }
		/// <summary>MobilisationCellId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String MobilisationCellId { get; set; }
		/// <summary>Nationality: 	This property has been declared as a System.String type so that you can</summary>
		public System.String Nationality { get; set; }
		/// <summary>NextPlannedSetId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String NextPlannedSetId { get; set; }
		/// <summary>PlanningStatusId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String PlanningStatusId { get; set; }
		/// <summary>RecruiterName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String RecruiterName { get; set; }
	}
}
