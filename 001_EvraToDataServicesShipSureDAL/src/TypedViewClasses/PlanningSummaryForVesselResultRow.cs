/*
 * Carries one planning summary row for a vessel: many counts of crew, berth, requirement, overdue
 * and approval items, plus vessel name, type and optimiser values. Unlike most rows in this
 * namespace, every count is a non-nullable int.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PlanningSummaryForVesselResultRow
	{
		public PlanningSummaryForVesselResultRow()
		{
		}

		/// <summary>
		/// Non-nullable counts default to 0, so a new row reads 0 for any count that was never set,
		/// and an absent count cannot be told apart from a real zero.
		/// </summary>
		public int CcCount { get; set; }

		public int ContractExtendedCount { get; set; }

		public int CrewEscalated { get; set; }

		public int CrewForMobilisation { get; set; }

		public int CrewRejected { get; set; }

		public int CrewRequirementCount { get; set; }

		public int CriticalEscalated { get; set; }

		public int CriticalOverdue { get; set; }

		public int CriticalRequirement { get; set; }

		public int CustomerApprovalCount { get; set; }

		public int CustomerApprovalCriticalCount { get; set; }

		public int DisputedCount { get; set; }

		public string Name { get; set; }

		public int Nancount { get; set; }

		public int NancriticalCount { get; set; }

		public int OnboardCrew { get; set; }

		public string OptimiserRequestId { get; set; }

		/// <summary>
		/// Typed as string, not a flag, so it holds whatever text is assigned.
		/// </summary>
		public string OptimsedVessel { get; set; }

		public int PendingApproval { get; set; }

		public int RecentOverdue { get; set; }

		public int TotalBerths { get; set; }

		public int TotalRequirementberth { get; set; }

		public int TotalSlots { get; set; }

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
