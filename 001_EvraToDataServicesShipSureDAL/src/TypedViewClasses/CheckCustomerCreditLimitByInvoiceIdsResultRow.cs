using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'CheckCustomerCreditLimitByInvoiceIds'.</summary>
	[Serializable]
	public class CheckCustomerCreditLimitByInvoiceIdsResultRow {
		public string CompanyId { get;set; }
		
		public string CompanyName { get;set; }
		
		public int ShowWarning { get;set; }
	}
}
