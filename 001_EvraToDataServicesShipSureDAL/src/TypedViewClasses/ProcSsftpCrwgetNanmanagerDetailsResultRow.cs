/*
 * Flattens crew, contract, berth, vessel and notification-response details into one wide mutable
 * row with no logic; every value, including every date and flag, is null until set. Ids such as
 * CrewId, ContractId, BerthId and RelieverId are strings, so any join against other rows compares
 * text.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public partial class ProcSsftpCrwgetNanmanagerDetailsResultRow
	{
		public ProcSsftpCrwgetNanmanagerDetailsResultRow()
		{
		}

		public string AsnId { get; set; }

		public string BerthId { get; set; }

		public string BudgetedRankDesc { get; set; }

		public string BudgetedRankShortCode { get; set; }

		public string ContractCompany { get; set; }

		public string ContractId { get; set; }

		/// <summary>
		/// ContractLength is a bare number whose unit is held separately in ContractLengthUnit; for
		/// example a length of 6 means nothing until it is read together with that unit string.
		/// </summary>
		public Nullable<System.Int32> ContractLength { get; set; }

		public string ContractLengthUnit { get; set; }

		public string ContractType { get; set; }

		public string CrewId { get; set; }

		public string CurrentStatus { get; set; }

		/// <summary>
		/// StartDate and EndDate are independent nullable dates, and no ordering between them is
		/// enforced here.
		/// </summary>
		public Nullable<System.DateTime> EndDate { get; set; }

		public string FirstName { get; set; }

		public Nullable<System.Boolean> IsFowardPlanningApplicable { get; set; }

		public Nullable<System.Boolean> IsUserAccessToPlan { get; set; }

		public Nullable<System.DateTime> LastContacted { get; set; }

		public string LastVesselName { get; set; }

		public string LineupDescription { get; set; }

		public string LineupJoiner { get; set; }

		public string LineupLeaver { get; set; }

		public string MiddleName { get; set; }

		public string MoblisationCellDesc { get; set; }

		public string MoblisationCellId { get; set; }

		public string NanadditionalInfo { get; set; }

		public Nullable<System.DateTime> Nanexpiry { get; set; }

		public string Nannotes { get; set; }

		public string NanrejectId { get; set; }

		public string NanrejectReason { get; set; }

		public Nullable<System.DateTime> NanresponseDate { get; set; }

		public string NanresponseStatus { get; set; }

		public Nullable<System.DateTime> NansentDate { get; set; }

		public string Nat { get; set; }

		public string NatDesc { get; set; }

		/// <summary>
		/// Nullable integer status codes whose values are not defined in this type.
		/// </summary>
		public Nullable<System.Int32> OverlapingCrewApprovalStatus { get; set; }

		public string Pcn { get; set; }

		public string PlanningNotes { get; set; }

		public string PlanningStatusId { get; set; }

		public string RankId { get; set; }

		public string RankIdBudgeted { get; set; }

		public string RelieverId { get; set; }

		public Nullable<System.Int32> ServiceActiveStatus { get; set; }

		public string ServiceId { get; set; }

		/// <summary>
		/// SetRelieving is a string, while the reliever's own id is kept separately in RelieverId.
		/// </summary>
		public string SetRelieving { get; set; }

		public Nullable<System.DateTime> StartDate { get; set; }

		public string Surname { get; set; }

		public string VesselGenType { get; set; }

		public string VesselId { get; set; }

		public string VesselName { get; set; }

		public string VesselType { get; set; }

	}
}
