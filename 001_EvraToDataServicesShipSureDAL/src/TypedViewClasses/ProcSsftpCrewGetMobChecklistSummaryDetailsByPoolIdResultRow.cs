using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row implementation of Stored Procedure 'ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolId'</summary>
	[Serializable()]
	public partial class ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultRow
	{
		/// <summary>CLR Default ctor</summary>
		public ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultRow()
		{
		}
		/// <summary> Property for column 'acceptedOn'</summary>
		public System.Nullable<System.DateTime> AcceptedOn { get; set; }
		/// <summary> Property for column 'approvedBy'</summary>
		public string ApprovedBy { get; set; }
		/// <summary> Property for column 'approvedOn'</summary>
		public System.Nullable<System.DateTime> ApprovedOn { get; set; }
		/// <summary> Property for column 'crwFirstName'</summary>
		public string CrwFirstName { get; set; }
		/// <summary> Property for column 'crwId'</summary>
		public string CrwId { get; set; }
		/// <summary> Property for column 'crwLastName'</summary>
		public string CrwLastName { get; set; }
		/// <summary> Property for column 'crwPcn'</summary>
		public string CrwPcn { get; set; }
		/// <summary> Property for column 'CsaId'</summary>
		public string CsaId { get; set; }
		/// <summary> Property for column 'dueRelief'</summary>
		public System.Nullable<System.DateTime> DueRelief { get; set; }
		/// <summary> Property for column 'estReadiness'</summary>
		public System.Nullable<System.DateTime> EstReadiness { get; set; }
		/// <summary> Property for column 'EXTID'</summary>
		public string ExtId { get; set; }
		/// <summary> Property for column 'loc'</summary>
		public System.Nullable<int> Loc { get; set; }
		/// <summary> Property for column 'locUnit'</summary>
		public string LocUnit { get; set; }
		/// <summary> Property for column 'MchId'</summary>
		public string MchId { get; set; }
		/// <summary> Property for column 'MchStatusId'</summary>
		public string MchStatusId { get; set; }
		/// <summary> Property for column 'mobilisationAcceptedByName'</summary>
		public string MobilisationAcceptedByName { get; set; }
		/// <summary> Property for column 'mobilisationCellDesc'</summary>
		public string MobilisationCellDesc { get; set; }
		/// <summary> Property for column 'mobilisationCellId'</summary>
		public string MobilisationCellId { get; set; }
		/// <summary> Property for column 'mobilisationManagerName'</summary>
		public string MobilisationManagerName { get; set; }
		/// <summary> Property for column 'mobilisedByName'</summary>
		public string MobilisedByName { get; set; }
		/// <summary> Property for column 'planningCellDesc'</summary>
		public string PlanningCellDesc { get; set; }
		/// <summary> Property for column 'planningCellId'</summary>
		public string PlanningCellId { get; set; }
		/// <summary> Property for column 'planningManagerName'</summary>
		public string PlanningManagerName { get; set; }
		/// <summary> Property for column 'planToJoin'</summary>
		public System.Nullable<System.DateTime> PlanToJoin { get; set; }
		/// <summary> Property for column 'rnkDescription'</summary>
		public string RnkDescription { get; set; }
		/// <summary> Property for column 'rnkId'</summary>
		public string RnkId { get; set; }
		/// <summary> Property for column 'rnkShortCode'</summary>
		public string RnkShortCode { get; set; }
		/// <summary> Property for column 'sasId'</summary>
		public System.Nullable<int> SasId { get; set; }
		/// <summary> Property for column 'setId'</summary>
		public string SetId { get; set; }
		/// <summary> Property for column 'StsId'</summary>
		public string StsId { get; set; }
		/// <summary> Property for column 'vesId'</summary>
		public string VesId { get; set; }
		/// <summary> Property for column 'vesName'</summary>
		public string VesName { get; set; }
	}
}
