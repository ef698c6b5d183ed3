using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Plain object to hold a row returned from Stored procedure ProcFNGetPFSelectPaymentInvoicesResult</summary>
	[Serializable]
	public class ProcFNGetPFSelectPaymentInvoicesResultRow
	{
		/// <summary>CTOR</summary>
		public ProcFNGetPFSelectPaymentInvoicesResultRow()
		{
		}
		
		/// <summary>Property for column Account</summary>
		public string Account { get; set; }
		
		/// <summary>Property for column Amount</summary>
		public Nullable<Decimal> Amount { get; set; }

		/// <summary>Property for column CountAccId</summary>
		public Nullable<Int32> CountAccId { get; set; }
		
		/// <summary>Property for column CoyId</summary>
		public string CoyId { get; set; }
		
		/// <summary>Property for column Currency</summary>
		public string Currency { get; set; }
		
		/// <summary>Property for column DataLoyVoucherNumber</summary>
		public string DataLoyVoucherNumber { get; set; }
		
		/// <summary>Property for column DueDate</summary>
		public Nullable<DateTime> DueDate { get; set; }
		
		/// <summary>Property for column EnteredBy</summary>
		public string EnteredBy { get; set; }
		
		/// <summary>Property for column FunctionalAmount</summary>
		public Nullable<Decimal> FunctionalAmount { get; set; }
		
		/// <summary>Property for column FunCurr</summary>
		public string FunCurr { get; set; }
		
		/// <summary>Property for column Origin</summary>
		public string Origin { get; set; }
		
		/// <summary>Property for column PostingDate</summary>
		public Nullable<DateTime> PostingDate { get; set; }
		
		/// <summary>Property for column Supplier</summary>
		public string Supplier { get; set; }
		
		/// <summary>Property for column SupplierDate</summary>
		public Nullable<DateTime> SupplierDate { get; set; }
		
		/// <summary>Property for column SupplierId</summary>
		public string SupplierId { get; set; }
		
		/// <summary>Property for column SupplierRefNumber</summary>
		public string SupplierRefNumber { get; set; }
		
		/// <summary>Property for column VesselName</summary>
		public string VesselName { get; set; }
		
		/// <summary>Property for column VoucherNumber</summary>
		public string VoucherNumber { get; set; }
		
		/// <summary>Property for column Voyage</summary>
		public string Voyage { get; set; }
	}
}
