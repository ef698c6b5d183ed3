/*
 * Summarises one vessel's planning counts next to its name, type, client and optimiser fields.
 * Unlike most rows here the counts are non-nullable int, so a new instance reads 0 for each count
 * and a missing count cannot be told apart from a real zero.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public partial class ProcSsftpCrwgetPlanningSummaryForVesselResultRow
	{
		public ProcSsftpCrwgetPlanningSummaryForVesselResultRow()
		{
		}

		public int CcCount { get; set; }

		public string ClientName { get; set; }

		public int ContractExtendedCount { get; set; }

		public int CrewEscalated { get; set; }

		public int CrewForMobilisation { get; set; }

		public int CrewReleased { get; set; }

		public int CrewRequirementCount { get; set; }

		public int CriticalEscalated { get; set; }

		public int CriticalOverdue { get; set; }

		public int CriticalRequirement { get; set; }

		public int CustomerApprovalCount { get; set; }

		public int CustomerApprovalCriticalCount { get; set; }

		public int DisputedCount { get; set; }

		public int Nancount { get; set; }

		public int NancriticalCount { get; set; }

		public int OnboardCrew { get; set; }

		/// <summary>
		/// OptimiserRequestId and OptimsedVessel are strings and stay null when unset, unlike the
		/// counts.
		/// </summary>
		public string OptimiserRequestId { get; set; }

		public string OptimsedVessel { get; set; }

		public int PendingApproval { get; set; }

		public int RecentOverdue { get; set; }

		/// <summary>
		/// TotalBerths, TotalRequirementberth and TotalSlots are stored separately; nothing here
		/// derives one from another or from the unplanned counts.
		/// </summary>
		public int TotalBerths { get; set; }

		public int TotalRequirementberth { get; set; }

		public int TotalSlots { get; set; }

		/// <summary>
		/// The unplanned total and its critical, recent and warning counts are independent fields,
		/// and their sum is not checked against UnplannedBerthCount.
		/// </summary>
		public int UnplannedBerthCount { get; set; }

		public int UnplannedBerthCriticalCount { get; set; }

		public int UnplannedBerthRecentCount { get; set; }

		public int UnplannedBerthWarningCount { get; set; }

		public string VesselId { get; set; }

		public string VesselName { get; set; }

		public string VesselType { get; set; }

		public int WarningOverdue { get; set; }

	}
}
