using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row implementation of Stored Procedure 'ProcSsftpCrewGetNextAssignmentDetailsForCheckList'</summary>
	[Serializable()]
	public partial class ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultRow
	{
		/// <summary>CLR Default ctor</summary>
		public ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultRow()
		{
		}
		/// <summary> Property for column 'acceptedOn'</summary>
		public System.Nullable<System.DateTime> AcceptedOn { get; set; }
		/// <summary> Property for column 'approvedBy'</summary>
		public string ApprovedBy { get; set; }
		/// <summary> Property for column 'approvedOn'</summary>
		public System.Nullable<System.DateTime> ApprovedOn { get; set; }
		/// <summary> Property for column 'attachmentCount'</summary>
		public System.Nullable<int> AttachmentCount { get; set; }
		/// <summary> Property for column 'crwId'</summary>
		public string CrwId { get; set; }
		/// <summary> Property for column 'CsaId'</summary>
		public string CsaId { get; set; }
		/// <summary> Property for column 'dueRelief'</summary>
		public System.Nullable<System.DateTime> DueRelief { get; set; }
		/// <summary> Property for column 'estReadiness'</summary>
		public System.Nullable<System.DateTime> EstReadiness { get; set; }
		/// <summary> Property for column 'EXTID'</summary>
		public string ExtId { get; set; }
		/// <summary> Property for column 'isCurrentActive'</summary>
		public System.Nullable<bool> IsCurrentActive { get; set; }
		/// <summary> Property for column 'lineupArrivalDate'</summary>
		public System.Nullable<System.DateTime> LineupArrivalDate { get; set; }
		/// <summary> Property for column 'lineupDepartureDate'</summary>
		public System.Nullable<System.DateTime> LineupDepartureDate { get; set; }
		/// <summary> Property for column 'lineupId'</summary>
		public string LineupId { get; set; }
		/// <summary> Property for column 'lineupName'</summary>
		public string LineupName { get; set; }
		/// <summary> Property for column 'lineupPortName'</summary>
		public string LineupPortName { get; set; }
		/// <summary> Property for column 'loc'</summary>
		public System.Nullable<int> Loc { get; set; }
		/// <summary> Property for column 'locUnit'</summary>
		public string LocUnit { get; set; }
		/// <summary> Property for column 'MchCompletedById'</summary>
		public string MchCompletedById { get; set; }
		/// <summary> Property for column 'MchCompletedByName'</summary>
		public string MchCompletedByName { get; set; }
		/// <summary> Property for column 'MchCompletedOn'</summary>
		public System.Nullable<System.DateTime> MchCompletedOn { get; set; }
		/// <summary> Property for column 'MchId'</summary>
		public string MchId { get; set; }
		/// <summary> Property for column 'MchRejectReason'</summary>
		public string MchRejectReason { get; set; }
		/// <summary> Property for column 'MchSignedById'</summary>
		public string MchSignedById { get; set; }
		/// <summary> Property for column 'MchSignedByName'</summary>
		public string MchSignedByName { get; set; }
		/// <summary> Property for column 'MCHSignedIp'</summary>
		public string MchsignedIp { get; set; }
		/// <summary> Property for column 'MCHSignedOn'</summary>
		public System.Nullable<System.DateTime> MchsignedOn { get; set; }
		/// <summary> Property for column 'MCHSignedServer'</summary>
		public string MchsignedServer { get; set; }
		/// <summary> Property for column 'mchStatusColorCode'</summary>
		public string MchStatusColorCode { get; set; }
		/// <summary> Property for column 'mchStatusDescription'</summary>
		public string MchStatusDescription { get; set; }
		/// <summary> Property for column 'MchStatusId'</summary>
		public string MchStatusId { get; set; }
		/// <summary> Property for column 'mchStatusShortCode'</summary>
		public string MchStatusShortCode { get; set; }
		/// <summary> Property for column 'mobilisationAcceptedById'</summary>
		public string MobilisationAcceptedById { get; set; }
		/// <summary> Property for column 'mobilisationAcceptedByName'</summary>
		public string MobilisationAcceptedByName { get; set; }
		/// <summary> Property for column 'mobilisationCellId'</summary>
		public string MobilisationCellId { get; set; }
		/// <summary> Property for column 'mobilisedById'</summary>
		public string MobilisedById { get; set; }
		/// <summary> Property for column 'mobilisedByName'</summary>
		public string MobilisedByName { get; set; }
		/// <summary> Property for column 'plannedBy'</summary>
		public string PlannedBy { get; set; }
		/// <summary> Property for column 'plannedOn'</summary>
		public System.Nullable<System.DateTime> PlannedOn { get; set; }
		/// <summary> Property for column 'planningCellDesc'</summary>
		public string PlanningCellDesc { get; set; }
		/// <summary> Property for column 'planningCellId'</summary>
		public string PlanningCellId { get; set; }
		/// <summary> Property for column 'planningManagerName'</summary>
		public string PlanningManagerName { get; set; }
		/// <summary> Property for column 'planningManagerUsrId'</summary>
		public string PlanningManagerUsrId { get; set; }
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
