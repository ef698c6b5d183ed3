using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'AllotmentStatistics'.</summary>
	[Serializable]
	public class AllotmentStatisticsResultRow {
		public string AllotmentStatistics { get;set; }
	}
}
