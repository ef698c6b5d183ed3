/*
 * Holds one row of external cost data for a daily opex view, keyed by a set of string ids with a
 * nullable cost.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'BudgetSpeculativeDailyOpexExternalData'.</summary>
	[Serializable]
	public class BudgetSpeculativeDailyOpexExternalDataResultRow {
		public string AccId { get;set; }
		
		public string BbtId { get;set; }
		
		public string BbtName { get;set; }
		
		public System.Nullable<decimal> Cost { get;set; }
		
		public string CtdId { get;set; }
		
		/// <summary>
		/// IsCrewNode is a nullable bool, so a caller that tests it has to decide how to treat
		/// null.
		/// </summary>
		public System.Nullable<bool> IsCrewNode { get;set; }
		
		public string ViewId { get;set; }
		
		public string ViewIdtree { get;set; }
	}
}
