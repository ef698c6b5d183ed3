namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrew_UnplannedCrewReportListPagedResult'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrewUnplannedCrewReportListPagedResultRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrewUnplannedCrewReportListPagedResultRow() {

			 }
		
		/// <summary>AvailableFrom: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> AvailableFrom { get; set; }
		/// <summary>CategoryDescription: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CategoryDescription { get; set; }
		/// <summary>CmpCells: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CmpCells { get; set; }
		/// <summary>CrewForeName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewForeName { get; set; }
		/// <summary>CrewId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewId { get; set; }
		/// <summary>CrewPersonalRank: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewPersonalRank { get; set; }
		/// <summary>CrewPoolDescription: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewPoolDescription { get; set; }
		/// <summary>CrewPoolManagerDisplayName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewPoolManagerDisplayName { get; set; }
		/// <summary>CrewStatus: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewStatus { get; set; }
		/// <summary>CrewSurName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewSurName { get; set; }
		/// <summary>CrwEmploymentType: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrwEmploymentType { get; set; }
		/// <summary>DepartmentName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String DepartmentName { get; set; }
		/// <summary>Fleets: 	This property has been declared as a System.String type so that you can</summary>
		public System.String Fleets { get; set; }
		/// <summary>IsEstimated: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsEstimated { get; set; }
		/// <summary>IsPlanningApplicable: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsPlanningApplicable { get; set; }
		/// <summary>LastVesselName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String LastVesselName { get; set; }
		/// <summary>LastVesselType: 	This property has been declared as a System.String type so that you can</summary>
		public System.String LastVesselType { get; set; }
		/// <summary>MobCellDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String MobCellDesc { get; set; }
		/// <summary>OnBoardNationalityId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OnBoardNationalityId { get; set; }
		/// <summary>PersonalCompanyNumber: 	This property has been declared as a System.String type so that you can</summary>
		public System.String PersonalCompanyNumber { get; set; }
		/// <summary>PlanningRestrictedStatusId: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> PlanningRestrictedStatusId { get; set; }
		/// <summary>PreVesselSignOffDate: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> PreVesselSignOffDate { get; set; }
		/// <summary>RankExperience: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> RankExperience { get; set; }
		/// <summary>RankSequenceNumber: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int64> RankSequenceNumber { get; set; }
		/// <summary>ServiceEndDate: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> ServiceEndDate { get; set; }
		/// <summary>ServiceStartDate: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> ServiceStartDate { get; set; }
	}
}
