/*
 * Carries one row of six nullable int counts, such as due, overdue and awaiting items, plus a
 * total; nothing here sums or checks them.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PerformanceManagementCrewStatisticsProjectionRow
	{
		public PerformanceManagementCrewStatisticsProjectionRow()
		{
		}

		public int? AwaitingApprovalCount { get; set; }

		public int? AwaitingSignOffCount { get; set; }

		public int? DueCount { get; set; }

		public int? DueIn30DaysCount { get; set; }

		public int? OverdueCount { get; set; }

		public int? TotalCount { get; set; }
	}
}
