using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'ClosePayroll'.</summary>
	[Serializable]
	public class ClosePayrollProjectionRow {
		public string ErrorMessage { get;set; }
		
		public System.Nullable<bool> IsNewPayId { get;set; }
		
		public string Payid { get;set; }
	}
}
