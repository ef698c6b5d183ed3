/*
 * Data contract for an invoice submitted against an order: header fields such as supplier,
 * currency, date, source and an optional total, plus its lines as EntityPOInvoiceOrderLineDetail
 * items.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
	[DataContract]
	public class EntityInvoiceRequest
	{
		[DataMember]
		public string EicId { get; set; }

		[DataMember]
		public string AccountingCompanyId { get; set; }

		[DataMember]
		public string OrderNumber { get; set; }

		[DataMember]
		public string SupplierId { get; set; }


		[DataMember]
		public string SupplierName { get; set; }

		[DataMember]
		public string CurrencyId { get; set; }

		[DataMember]
		public string SupplierReferenceNumber { get; set; }

		[DataMember]
		public DateTime? InvoiceDate { get; set; }

		[DataMember]
		public string Source { get; set; }

		[DataMember]
		public bool IsFinalInvoice { get; set; }

		[DataMember]
		public decimal? TotalAmount { get; set; }

		[DataMember]
		public string JournalType { get; set; }


		/// <summary>
		/// The serializer runs no constructor, so this list is null, not empty, when the sender
		/// omits it; check for null before iterating.
		/// </summary>
		[DataMember]
		public List<EntityPOInvoiceOrderLineDetail> OrderLineDetails { get; set; }

		[DataMember]
		public string UmiId { get; set; }
	}
}
