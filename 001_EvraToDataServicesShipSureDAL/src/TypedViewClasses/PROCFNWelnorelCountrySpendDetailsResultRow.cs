using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Plain object to hold a row returned from Stored procedure PROCFNWelnorelCountrySpendDetailsResult</summary>
	[Serializable]
	public class PROCFNWelnorelCountrySpendDetailsResultRow
	{
		/// <summary>CTOR</summary>
		public PROCFNWelnorelCountrySpendDetailsResultRow()
		{
		}
		
		/// <summary>Property for column BankId</summary>
		public string BankId { get; set; }
		
		/// <summary>Property for column BaseCurrTotal</summary>
		public Nullable<Decimal> BaseCurrTotal { get; set; }
		
		/// <summary>Property for column Company</summary>
		public string Company { get; set; }
		
		/// <summary>Property for column CompanyName</summary>
		public string CompanyName { get; set; }
		
		/// <summary>Property for column CountryId</summary>
		public string CountryId { get; set; }
		
		/// <summary>Property for column CoyId</summary>
		public string CoyId { get; set; }
		
		/// <summary>Property for column Currency</summary>
		public string Currency { get; set; }
		
		/// <summary>Property for column CurrencyTotal</summary>
		public Nullable<Decimal> CurrencyTotal { get; set; }
		
		/// <summary>Property for column InvoiceStatus</summary>
		public Int16 InvoiceStatus { get; set; }
		
		/// <summary>Property for column OrderNo</summary>
		public string OrderNo { get; set; }
		
		/// <summary>Property for column SupplierReference</summary>
		public string SupplierReference { get; set; }
		
		/// <summary>Property for column Voucher</summary>
		public string Voucher { get; set; }
	}
}
