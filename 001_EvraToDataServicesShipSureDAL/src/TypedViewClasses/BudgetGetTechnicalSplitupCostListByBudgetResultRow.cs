/*
 * Holds one row of a technical split-up cost list: names, detail, remark, quantity, size and unit
 * and total costs.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'BudgetGetTechnicalSplitupCostListByBudget'.</summary>
	[Serializable]
	public class BudgetGetTechnicalSplitupCostListByBudgetResultRow {
		public string CostId { get;set; }
		
		public string CtsDetail { get;set; }
		
		public string CtsName { get;set; }
		
		/// <summary>
		/// Quantity and Size are strings, not numbers, so any arithmetic with UnitCost or TotalCost
		/// has to parse them first.
		/// </summary>
		public string Quantity { get;set; }
		
		public string Remark { get;set; }
		
		public string Size { get;set; }
		
		public System.Nullable<decimal> TotalCost { get;set; }
		
		public System.Nullable<decimal> UnitCost { get;set; }
	}
}
