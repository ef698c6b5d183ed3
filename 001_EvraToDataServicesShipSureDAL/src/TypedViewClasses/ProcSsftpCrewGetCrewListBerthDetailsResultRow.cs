using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row implementation of Stored Procedure 'ProcSsftpCrewGetCrewListBerthDetails'</summary>
	[Serializable()]
	public partial class ProcSsftpCrewGetCrewListBerthDetailsResultRow
	{
		/// <summary>CLR Default ctor</summary>
		public ProcSsftpCrewGetCrewListBerthDetailsResultRow()
		{
		}
		/// <summary> Property for column 'berthType'</summary>
		public string BerthType { get; set; }
		/// <summary> Property for column 'berthTypeDescription'</summary>
		public string BerthTypeDescription { get; set; }
		/// <summary> Property for column 'ccaIsOfficer'</summary>
		public System.Nullable<bool> CcaIsOfficer { get; set; }
		/// <summary> Property for column 'contractDays'</summary>
		public System.Nullable<int> ContractDays { get; set; }
		/// <summary> Property for column 'contractLengthUnits'</summary>
		public string ContractLengthUnits { get; set; }
		/// <summary> Property for column 'crewForeName'</summary>
		public string CrewForeName { get; set; }
		/// <summary> Property for column 'crewId'</summary>
		public string CrewId { get; set; }
		/// <summary> Property for column 'crewServiceId'</summary>
		public string CrewServiceId { get; set; }
		/// <summary> Property for column 'crewSurname'</summary>
		public string CrewSurname { get; set; }
		/// <summary> Property for column 'isBerthExpired'</summary>
		public System.Nullable<bool> IsBerthExpired { get; set; }
		/// <summary> Property for column 'isUserAccessToPlan'</summary>
		public System.Nullable<bool> IsUserAccessToPlan { get; set; }
		/// <summary> Property for column 'rankCategoryId'</summary>
		public string RankCategoryId { get; set; }
		/// <summary> Property for column 'rankDescription'</summary>
		public string RankDescription { get; set; }
		/// <summary> Property for column 'rankId'</summary>
		public string RankId { get; set; }
		/// <summary> Property for column 'rankShortCode'</summary>
		public string RankShortCode { get; set; }
		/// <summary> Property for column 'rnkSequenceNumber'</summary>
		public System.Nullable<long> RnkSequenceNumber { get; set; }
		/// <summary> Property for column 'setEndDate'</summary>
		public System.Nullable<System.DateTime> SetEndDate { get; set; }
		/// <summary> Property for column 'setStartDate'</summary>
		public System.Nullable<System.DateTime> SetStartDate { get; set; }
		/// <summary> Property for column 'svlId'</summary>
		public string SvlId { get; set; }
		/// <summary> Property for column 'vesId'</summary>
		public string VesId { get; set; }
	}
}
