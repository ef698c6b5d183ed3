/*
 * Holds one invoice row for a company comparator search as serializable auto-properties.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public class EntpurchSearchEntityComparatorInvoicesPagedResultRow
	{
		public string CoyId { get; set; }

		public string CoyName { get; set; }

		public string InvoiceNumber { get; set; }

		public DateTime? CreatedOn { get; set; }

		public DateTime? InvoiceDate { get; set; }

		public string OrderNo { get; set; }

		public string InvoiceCurrency { get; set; }

		public string JournalType { get; set; }

		public int? CreditDays { get; set; }

		public decimal? GoodsValue { get; set; }

		public decimal? FreightValue { get; set; }

		public decimal? Tax { get; set; }

		/// <summary>
		/// TotalAmount is stored as given, not summed from GoodsValue, FreightValue and Tax, so the
		/// four values may disagree.
		/// </summary>
		public decimal? TotalAmount { get; set; }

		public string CloudDocId { get; set; }

		public string SupplierName { get; set; }
		
		public string ProjectDesc { get; set; }

		public int? TotalRecords { get; set; }

		/// <summary>
		/// A nullable short rather than a bool, so it can hold any 16-bit value or null.
		/// </summary>
		public short? IsPartInvoice { get; set; }
	}
}
