using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row implementation of Stored Procedure 'ProcSsftpCrewGetMissingAppraisalDetails'</summary>
	[Serializable()]
	public partial class ProcSsftpCrewGetMissingAppraisalDetailsResultRow
	{
		/// <summary>CLR Default ctor</summary>
		public ProcSsftpCrewGetMissingAppraisalDetailsResultRow()
		{
		}
		/// <summary> Property for column 'appId'</summary>
		public string AppId { get; set; }
		/// <summary> Property for column 'appraisalStatus'</summary>
		public string AppraisalStatus { get; set; }
		/// <summary> Property for column 'crwFirstName'</summary>
		public string CrwFirstName { get; set; }
		/// <summary> Property for column 'crwId'</summary>
		public string CrwId { get; set; }
		/// <summary> Property for column 'crwLastName'</summary>
		public string CrwLastName { get; set; }
		/// <summary> Property for column 'crwMiddleName'</summary>
		public string CrwMiddleName { get; set; }
		/// <summary> Property for column 'currentStatus'</summary>
		public string CurrentStatus { get; set; }
		/// <summary> Property for column 'pcn'</summary>
		public string Pcn { get; set; }
		/// <summary> Property for column 'rankDescription'</summary>
		public string RankDescription { get; set; }
		/// <summary> Property for column 'rankId'</summary>
		public string RankId { get; set; }
		/// <summary> Property for column 'setId'</summary>
		public string SetId { get; set; }
		/// <summary> Property for column 'signOffDate'</summary>
		public System.Nullable<System.DateTime> SignOffDate { get; set; }
		/// <summary> Property for column 'signOnDate'</summary>
		public System.Nullable<System.DateTime> SignOnDate { get; set; }
		/// <summary> Property for column 'vesselId'</summary>
		public string VesselId { get; set; }
		/// <summary> Property for column 'vesselName'</summary>
		public string VesselName { get; set; }
	}
}
