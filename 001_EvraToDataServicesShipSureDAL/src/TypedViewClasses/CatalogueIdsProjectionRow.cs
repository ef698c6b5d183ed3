/*
 * Holds one catalogue row with its link, its names and a validity range.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'CatalogueIds'.</summary>
	[Serializable]
	public class CatalogueIdsProjectionRow {
		public string CatalogUrl { get;set; }
		
		public string CatId { get;set; }
		
		public string CatName { get;set; }
		
		public string ComponentName { get;set; }
		
		/// <summary>
		/// FromDate and ToDate are independent nullable dates; either one can be null, and no order
		/// between them is enforced.
		/// </summary>
		public System.Nullable<System.DateTime> FromDate { get;set; }
		
		public System.Nullable<bool> IsContract { get;set; }
		
		public string SystemAreaName { get;set; }
		
		public System.Nullable<System.DateTime> ToDate { get;set; }
	}
}
