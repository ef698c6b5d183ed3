namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrew_GetOnsignersCrewDetails'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrewGetOnsignersCrewDetailsResultRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrewGetOnsignersCrewDetailsResultRow() {

			 }
		
		/// <summary>CrewCurrentStatusId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewCurrentStatusId { get; set; }
		/// <summary>CrewCurrentStatusShortCode: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewCurrentStatusShortCode { get; set; }
		/// <summary>CrewDueRelief: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> CrewDueRelief { get; set; }
		/// <summary>CrewForename: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewForename { get; set; }
		/// <summary>CrewId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewId { get; set; }
		/// <summary>CrewMiddleName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewMiddleName { get; set; }
		/// <summary>CrewPcn: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewPcn { get; set; }
		/// <summary>CrewSignOn: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> CrewSignOn { get; set; }
		/// <summary>CrewSurname: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewSurname { get; set; }
		/// <summary>Gender: 	This property has been declared as a System.String type so that you can</summary>
		public System.String Gender { get; set; }
		/// <summary>IsCrewEmploymentTypeTpa: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsCrewEmploymentTypeTpa { get; set; }
		/// <summary>IsOfficer: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsOfficer { get; set; }
		/// <summary>IsOnboardCrewTpa: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsOnboardCrewTpa { get; set; }
		/// <summary>IsRelieverTpa: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsRelieverTpa { get; set; }
		/// <summary>IsUserTpa: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsUserTpa { get; set; }
		/// <summary>LineupId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String LineupId { get; set; }
		/// <summary>LineupName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String LineupName { get; set; }
		/// <summary>Nationality: 	This property has been declared as a System.String type so that you can</summary>
		public System.String Nationality { get; set; }
		/// <summary>PlanningStatusId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String PlanningStatusId { get; set; }
		/// <summary>RankId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String RankId { get; set; }
		/// <summary>RankSequenceNumber: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int64> RankSequenceNumber { get; set; }
		/// <summary>RankShortCode: 	This property has been declared as a System.String type so that you can</summary>
		public System.String RankShortCode { get; set; }
		/// <summary>RelieverCrewId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String RelieverCrewId { get; set; }
		/// <summary>RelieverFirstName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String RelieverFirstName { get; set; }
		/// <summary>RelieverMiddleName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String RelieverMiddleName { get; set; }
		/// <summary>RelieverPcn: 	This property has been declared as a System.String type so that you can</summary>
		public System.String RelieverPcn { get; set; }
		/// <summary>RelieverSurname: 	This property has been declared as a System.String type so that you can</summary>
		public System.String RelieverSurname { get; set; }
		/// <summary>ServiceId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String ServiceId { get; set; }
		/// <summary>TpaofficeId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String TpaofficeId { get; set; }
	}
}
