/*
 * Holds one result row of a budget commit, giving the budget ids, an optional period and two
 * counts.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'CommitBudgetToFinance'.</summary>
	[Serializable]
	public class CommitBudgetToFinanceProjectionRow {
		public string BghId { get;set; }
		
		public string BtyId { get;set; }
		
		public System.Nullable<System.DateTime> BudgetFromDate { get;set; }
		
		public System.Nullable<System.DateTime> BudgetToDate { get;set; }
		
		public string BudId { get;set; }
		
		/// <summary>
		/// Counter is a non-nullable int that defaults to 0, while RecordsCnt can be null.
		/// </summary>
		public int Counter { get;set; }
		
		public System.Nullable<bool> IsBudgetPeriodProvided { get;set; }
		
		public System.Nullable<int> RecordsCnt { get;set; }
	}
}
