using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row implementation of Stored Procedure 'ProcSsftpCrewGetAdditionalBerthDetails'</summary>
	[Serializable()]
	public partial class ProcSsftpCrewGetAdditionalBerthDetailsResultRow
	{
		/// <summary>CLR Default ctor</summary>
		public ProcSsftpCrewGetAdditionalBerthDetailsResultRow()
		{
		}
		/// <summary> Property for column 'allowSameDayForPlanning'</summary>
		public System.Nullable<bool> AllowSameDayForPlanning { get; set; }
		/// <summary> Property for column 'berthNationalities'</summary>
		public string BerthNationalities { get; set; }
		/// <summary> Property for column 'berthType'</summary>
		public string BerthType { get; set; }
		/// <summary> Property for column 'berthTypeDescription'</summary>
		public string BerthTypeDescription { get; set; }
		/// <summary> Property for column 'ccaIsOfficer'</summary>
		public System.Nullable<bool> CcaIsOfficer { get; set; }
		/// <summary> Property for column 'cmpcells'</summary>
		public string Cmpcells { get; set; }
		/// <summary> Property for column 'CompanyExpr'</summary>
		public System.Nullable<int> CompanyExpr { get; set; }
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
		/// <summary> Property for column 'departmentId'</summary>
		public string DepartmentId { get; set; }
		/// <summary> Property for column 'deptShortCode'</summary>
		public string DeptShortCode { get; set; }
		/// <summary> Property for column 'edtDesignType'</summary>
		public string EdtDesignType { get; set; }
		/// <summary> Property for column 'fleetIds'</summary>
		public string FleetIds { get; set; }
		/// <summary> Property for column 'hasAccessForDispute'</summary>
		public System.Nullable<bool> HasAccessForDispute { get; set; }
		/// <summary> Property for column 'isBerthExpired'</summary>
		public System.Nullable<bool> IsBerthExpired { get; set; }
		/// <summary> Property for column 'isRecruitmentRequirementCritical'</summary>
		public System.Nullable<bool> IsRecruitmentRequirementCritical { get; set; }
		/// <summary> Property for column 'isUserIsCellManager'</summary>
		public System.Nullable<int> IsUserIsCellManager { get; set; }
		/// <summary> Property for column 'mstDescription'</summary>
		public string MstDescription { get; set; }
		/// <summary> Property for column 'natTypeId'</summary>
		public System.Nullable<int> NatTypeId { get; set; }
		/// <summary> Property for column 'planningCells'</summary>
		public string PlanningCells { get; set; }
		/// <summary> Property for column 'pptType'</summary>
		public string PptType { get; set; }
		/// <summary> Property for column 'rankCategoryId'</summary>
		public string RankCategoryId { get; set; }
		/// <summary> Property for column 'RankExpr'</summary>
		public System.Nullable<int> RankExpr { get; set; }
		/// <summary> Property for column 'rankId'</summary>
		public string RankId { get; set; }
		/// <summary> Property for column 'rankShortCode'</summary>
		public string RankShortCode { get; set; }
		/// <summary> Property for column 'reqId'</summary>
		public string ReqId { get; set; }
		/// <summary> Property for column 'reqStatus'</summary>
		public System.Nullable<int> ReqStatus { get; set; }
		/// <summary> Property for column 'reqStatusColorCode'</summary>
		public string ReqStatusColorCode { get; set; }
		/// <summary> Property for column 'reqStatusDesc'</summary>
		public string ReqStatusDesc { get; set; }
		/// <summary> Property for column 'reqStatusShortCode'</summary>
		public string ReqStatusShortCode { get; set; }
		/// <summary> Property for column 'rnkSequenceNumber'</summary>
		public System.Nullable<long> RnkSequenceNumber { get; set; }
		/// <summary> Property for column 'setEndDate'</summary>
		public System.Nullable<System.DateTime> SetEndDate { get; set; }
		/// <summary> Property for column 'setStartDate'</summary>
		public System.Nullable<System.DateTime> SetStartDate { get; set; }
		/// <summary> Property for column 'svlId'</summary>
		public string SvlId { get; set; }
		/// <summary> Property for column 'vcsMepower'</summary>
		public System.Nullable<int> VcsMepower { get; set; }
		/// <summary> Property for column 'vesId'</summary>
		public string VesId { get; set; }
		/// <summary> Property for column 'VesselExpr'</summary>
		public System.Nullable<int> VesselExpr { get; set; }
		/// <summary> Property for column 'vesType'</summary>
		public string VesType { get; set; }
		/// <summary> Property for column 'vesTypeDesc'</summary>
		public string VesTypeDesc { get; set; }
	}
}
