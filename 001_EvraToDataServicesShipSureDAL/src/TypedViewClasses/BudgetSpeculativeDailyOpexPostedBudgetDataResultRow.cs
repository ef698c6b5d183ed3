/*
 * Holds one row of posted budget data for a daily opex view, with account, parent, tree and view
 * ids beside a nullable total.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'BudgetSpeculativeDailyOpexPostedBudgetData'.</summary>
	[Serializable]
	public class BudgetSpeculativeDailyOpexPostedBudgetDataResultRow {
		public string AccountCode { get;set; }
		
		public string CtdId { get;set; }
		
		public System.Nullable<bool> IsCrewNode { get;set; }
		
		public System.Nullable<bool> IsPosting { get;set; }
		
		public string ParentId { get;set; }
		
		/// <summary>
		/// TotalBudget is a nullable decimal, and null is a separate case from a budget of zero.
		/// </summary>
		public System.Nullable<decimal> TotalBudget { get;set; }
		
		public string Tree { get;set; }
		
		public string ViewId { get;set; }
		
		public string ViewIdtree { get;set; }
	}
}
