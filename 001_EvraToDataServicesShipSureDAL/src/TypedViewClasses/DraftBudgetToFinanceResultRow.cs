/*
 * Holds one budget row as serializable auto-properties with no logic.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public class DraftBudgetToFinanceResultRow
	{
		public string BudId { get; set; }

		public string BghId { get; set; }

		public string BtyId { get; set; }

		public DateTime? BudgetFromDate { get; set; }

		public DateTime? BudgetToDate { get; set; }

		public bool? IsBudgetPeriodProvided { get; set; }

		/// <summary>
		/// Counter is a plain int, so an instance that never sets it reads 0. The nullable
		/// RecordsCnt reads null instead.
		/// </summary>
		public int Counter { get; set; }

		public int? RecordsCnt { get; set; }
	}
}
