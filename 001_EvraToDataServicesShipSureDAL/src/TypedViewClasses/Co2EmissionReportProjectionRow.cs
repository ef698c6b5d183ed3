using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'Co2EmissionReport'.</summary>
	[Serializable]
	public class Co2EmissionReportProjectionRow {
		public string Co2Emission { get;set; }
	}
}
