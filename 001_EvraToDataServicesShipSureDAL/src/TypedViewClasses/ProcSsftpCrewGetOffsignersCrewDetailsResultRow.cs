using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row implementation of Stored Procedure 'ProcSsftpCrewGetOffsignersCrewDetails'</summary>
	[Serializable()]
	public partial class ProcSsftpCrewGetOffsignersCrewDetailsResultRow
	{
		/// <summary>CLR Default ctor</summary>
		public ProcSsftpCrewGetOffsignersCrewDetailsResultRow()
		{
		}
		/// <summary> Property for column 'crewDueRelief'</summary>
		public System.Nullable<System.DateTime> CrewDueRelief { get; set; }
		/// <summary> Property for column 'crewForename'</summary>
		public string CrewForename { get; set; }
		/// <summary> Property for column 'crewId'</summary>
		public string CrewId { get; set; }
		/// <summary> Property for column 'crewMiddleName'</summary>
		public string CrewMiddleName { get; set; }
		/// <summary> Property for column 'crewPcn'</summary>
		public string CrewPcn { get; set; }
		/// <summary> Property for column 'crewSurname'</summary>
		public string CrewSurname { get; set; }
		/// <summary> Property for column 'gender'</summary>
		public string Gender { get; set; }
		/// <summary> Property for column 'isCrewEmploymentTypeTPA'</summary>
		public System.Nullable<bool> IsCrewEmploymentTypeTpa { get; set; }
		/// <summary> Property for column 'isOfficer'</summary>
		public System.Nullable<bool> IsOfficer { get; set; }
		/// <summary> Property for column 'isOnboardCrewTPA'</summary>
		public System.Nullable<bool> IsOnboardCrewTpa { get; set; }
		/// <summary> Property for column 'isUserTPA'</summary>
		public System.Nullable<bool> IsUserTpa { get; set; }
		/// <summary> Property for column 'lineupId'</summary>
		public string LineupId { get; set; }
		/// <summary> Property for column 'lineupName'</summary>
		public string LineupName { get; set; }
		/// <summary> Property for column 'nationality'</summary>
		public string Nationality { get; set; }
		/// <summary> Property for column 'planningStatusId'</summary>
		public string PlanningStatusId { get; set; }
		/// <summary> Property for column 'rankId'</summary>
		public string RankId { get; set; }
		/// <summary> Property for column 'rankSequenceNumber'</summary>
		public System.Nullable<long> RankSequenceNumber { get; set; }
		/// <summary> Property for column 'rankShortCode'</summary>
		public string RankShortCode { get; set; }
		/// <summary> Property for column 'serviceId'</summary>
		public string ServiceId { get; set; }
		/// <summary> Property for column 'TPAOfficeID'</summary>
		public string TpaofficeId { get; set; }
	}
}
