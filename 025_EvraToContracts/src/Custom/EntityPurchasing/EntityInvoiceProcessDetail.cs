/*
 * Data contract carrying one invoice's ordered and invoiced goods and freight amounts, plus the
 * disputed, comparator-limit and final-invoice flags, between service and caller.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
	[DataContract]
	public class EntityInvoiceProcessDetail
	{
		[DataMember]
		public string EicId { get; set; }

		[DataMember]
		public string AccountingCompanyId { get; set; }

		[DataMember]
		public string OrderNumber { get; set; }

		/// <summary>
		/// The four amounts are non-nullable decimals, so an omitted amount arrives as 0 and cannot
		/// be told apart from a real zero.
		/// </summary>
		[DataMember]
		public decimal OrderGoodsAmount { get; set; }

		[DataMember]
		public decimal OrderFreightAmount { get; set; }

		[DataMember]
		public decimal InvoiceGoodsAmount { get; set; }

		[DataMember]
		public decimal InvoiceFreightAmount { get; set; }

		[DataMember]
		public bool IsDisputed { get; set; }

		[DataMember]
		public bool IsComparatorLimitExceed { get; set; }

		[DataMember]
		public string EosId { get; set; }

		[DataMember]
		public string JournalTypeId { get; set; }

		[DataMember]
		public DateTime? InvoiceDate { get; set; }

		[DataMember]
		public bool IsFinalInvoice { get; set; }
	}
}
