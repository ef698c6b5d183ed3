using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Plain object to hold a row returned from Stored procedure ProcFNGetPFConfirmPaymentListResult</summary>
	[Serializable]
	public class ProcFNGetPFConfirmPaymentListResultRow
	{
		/// <summary>CTOR</summary>
		public ProcFNGetPFConfirmPaymentListResultRow()
		{
		}
		
		/// <summary>Property for column BankAmount</summary>
		public Nullable<Decimal> BankAmount { get; set; }
		
		/// <summary>Property for column BankCurrency</summary>
		public string BankCurrency { get; set; }
		
		/// <summary>Property for column ChdDesc</summary>
		public string ChdDesc { get; set; }
		
		/// <summary>Property for column CmpId</summary>
		public string CmpId { get; set; }
		
		/// <summary>Property for column CmpName</summary>
		public string CmpName { get; set; }
		
		/// <summary>Property for column CoyId</summary>
		public string CoyId { get; set; }
		
		/// <summary>Property for column FunctionalAmount</summary>
		public Nullable<Decimal> FunctionalAmount { get; set; }
		
		/// <summary>Property for column FunctionalCurrency</summary>
		public string FunctionalCurrency { get; set; }
		
		/// <summary>Property for column InhDatePaymentSelected</summary>
		public Nullable<DateTime> InhDatePaymentSelected { get; set; }
		
		/// <summary>Property for column InhIds</summary>
		public string InhIds { get; set; }
		
		/// <summary>Property for column InhPayAccnt</summary>
		public string InhPayAccnt { get; set; }
		
		/// <summary>Property for column InhVouchers</summary>
		public string InhVouchers { get; set; }
		
		/// <summary>Property for column InvCount</summary>
		public Nullable<Int32> InvCount { get; set; }
		
		/// <summary>Property for column IsMultiCurrency</summary>
		public Nullable<Boolean> IsMultiCurrency { get; set; }
		
		/// <summary>Property for column MaxInvoiceDate</summary>
		public Nullable<DateTime> MaxInvoiceDate { get; set; }
		
		/// <summary>Property for column PaymentAmount</summary>
		public Nullable<Decimal> PaymentAmount { get; set; }
		
		/// <summary>Property for column PaymentCurrency</summary>
		public string PaymentCurrency { get; set; }
		
		/// <summary>Property for column PayType</summary>
		public string PayType { get; set; }
		
		/// <summary>Property for column PostingDate</summary>
		public Nullable<DateTime> PostingDate { get; set; }
		
		/// <summary>Property for column VesselName</summary>
		public string VesselName { get; set; }
	}
}
