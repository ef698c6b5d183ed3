/*
 * Combines planning, crew, contract, vessel, pay scale and notification details for one berth into
 * a single wide mutable row. It has no logic, so every value, including each flag and date, is
 * null until set and nothing is cross-checked.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public partial class ProcSsftpCrwgetPlanningDetailsForBerthResultRow
	{
		public ProcSsftpCrwgetPlanningDetailsForBerthResultRow()
		{
		}

		/// <summary>
		/// ApprovalStatus, CpdPlanRestrictType, SasId and SetPlanningSearchType are nullable
		/// integer codes whose meanings are not defined here.
		/// </summary>
		public Nullable<System.Int32> ApprovalStatus { get; set; }

		public string CcdId { get; set; }

		public string CntDesc { get; set; }

		public Nullable<System.Int32> CpdPlanRestrictType { get; set; }

		public Nullable<System.DateTime> CrcDate { get; set; }

		public string CrewShowInSummaryNotes { get; set; }

		public string CrwForeName { get; set; }

		public string CrwId { get; set; }

		public string CrwMiddleNames { get; set; }

		public string CrwOwnerPool { get; set; }

		public string CrwSurname { get; set; }

		public string CsaId { get; set; }

		/// <summary>
		/// Each Is... flag is a nullable boolean with three states, so a test for true must handle
		/// null separately from false.
		/// </summary>
		public Nullable<System.Boolean> IsCrewTpa { get; set; }

		public Nullable<System.Boolean> IsCrewWagesApplicable { get; set; }

		public Nullable<System.Boolean> IsHighlightLocmismatch { get; set; }

		public Nullable<System.Boolean> IsPermenantContract { get; set; }

		public Nullable<System.Boolean> IsPlanningApplicable { get; set; }

		public Nullable<System.Boolean> IsRelieverLocmismatch { get; set; }

		public Nullable<System.Boolean> IsVesRestrictNan { get; set; }

		public Nullable<System.Boolean> IsVesselPayscaleRequire { get; set; }

		public Nullable<System.Boolean> IsVesUseNanprocess { get; set; }

		public string LastVesName { get; set; }

		public string LnpDesc { get; set; }

		public string LnpIdJoiner { get; set; }

		public string LnpIdLeaver { get; set; }

		public string MobilisationCellDescription { get; set; }

		public string MobilisationManagerName { get; set; }

		public string NatId { get; set; }

		public string NotificationId { get; set; }

		public string NotificationResponseStatus { get; set; }

		public string NtbrcolorCode { get; set; }

		public string NtbrsshortCode { get; set; }

		public string NtbrstatusDesc { get; set; }

		public string NtbrstatusId { get; set; }

		/// <summary>
		/// NumberOfServiceOverlap is a nullable count stored as given; nothing here checks it
		/// against the start and end dates.
		/// </summary>
		public Nullable<System.Int32> NumberOfServiceOverlap { get; set; }

		public string PayScaleRank { get; set; }

		public string PhaDescription { get; set; }

		public string PlanningCellDescription { get; set; }

		public string PswId { get; set; }

		/// <summary>
		/// PswYear is a nullable integer year, held apart from the PswId string.
		/// </summary>
		public Nullable<System.Int32> PswYear { get; set; }

		public string RnkDescription { get; set; }

		/// <summary>
		/// Experience figures are whole days as nullable integers; for example 365 is roughly one
		/// year, and null means no figure was supplied.
		/// </summary>
		public Nullable<System.Int32> RnkExprDays { get; set; }

		public string RnkId { get; set; }

		public string RnkIdBudgeted { get; set; }

		public Nullable<System.Int32> SasId { get; set; }

		public string ServiceStatus { get; set; }

		public Nullable<System.Int32> SetContDays { get; set; }

		public string SetContractCompany { get; set; }

		public string SetContractLengthUnit { get; set; }

		public string SetContractType { get; set; }

		/// <summary>
		/// SetStartDate and SetEndDate are independent, so a row can hold an end before its start;
		/// nothing here orders them.
		/// </summary>
		public Nullable<System.DateTime> SetEndDate { get; set; }

		public string SetId { get; set; }

		/// <summary>
		/// SetIdRelieving and SetRelieverId are separate string references alongside SetId.
		/// </summary>
		public string SetIdRelieving { get; set; }

		public Nullable<System.Int32> SetPlanningSearchType { get; set; }

		public string SetRelieverId { get; set; }

		public Nullable<System.DateTime> SetStartDate { get; set; }

		public string SntText { get; set; }

		public string SvlId { get; set; }

		public Nullable<System.Boolean> SvlIsWagesRequired { get; set; }

		public string VesId { get; set; }

		public Nullable<System.Int32> VesTypGrpExprDays { get; set; }

		public Nullable<System.Int32> VesWagesReqType { get; set; }

		public Nullable<System.Int32> VshipExprDays { get; set; }

		public string VtyId { get; set; }

	}
}
