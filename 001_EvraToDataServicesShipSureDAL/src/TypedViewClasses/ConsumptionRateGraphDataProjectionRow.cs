using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'ConsumptionRateGraphData'.</summary>
	[Serializable]
	public class ConsumptionRateGraphDataProjectionRow {
		public System.Nullable<int> ReceivedQuantity { get;set; }
		
		public System.Nullable<int> UsedQuantity { get;set; }
		
		public System.Nullable<int> Year { get;set; }
	}
}
