/*
 * Data contract for one invoice in the order-invoice comparator. It carries supplier, currency and
 * dates, and the total beside materials, freight, four tax amounts and an invoice tax amount. It
 * also holds USD figures for the total and freight, payment terms, authorisation and dispute
 * state, and a warning list plus an order detail object. The warning priority and status types
 * come from the shared Accounts enumerations namespace.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
	[DataContract]
	public class EntityOrderInvoiceComparatorDetail
	{
		[DataMember]
		public Nullable<int> InvoiceStatus { get; set; }

		[DataMember]
		public string SupplierId { get; set; }

		[DataMember]
		public string SupplierName { get; set; }

		[DataMember]
		public string OrderNumber { get; set; }

		[DataMember]
		public string InvoiceCurrency { get; set; }

		[DataMember]
		public Nullable<decimal> TotalAmount { get; set; }

		[DataMember]
		public Nullable<decimal> MaterialsServicesAmount { get; set; }

		[DataMember]
		public Nullable<decimal> FreightAmount { get; set; }

		[DataMember]
		public Nullable<decimal> Tax1 { get; set; }


		[DataMember]
		public Nullable<decimal> Tax2 { get; set; }


		[DataMember]
		public Nullable<decimal> Tax3 { get; set; }


		[DataMember]
		public string Source { get; set; }

		/// <summary>
		/// InvoiceDate is not nullable, so an omitted date arrives as DateTime.MinValue rather than
		/// null, unlike DueDate.
		/// </summary>
		[DataMember]
		public DateTime InvoiceDate { get; set; }

		[DataMember]
		public DateTime? DueDate { get; set; }


		[DataMember]
		public EntityComparatorWarningPriority ComparatorWarningType { get; set; }

		[DataMember]
		public string DocumentIdentifier { get; set; }


		[DataMember]
		public Nullable<decimal> TotalAmountInUSD { get; set; }


		[DataMember]
		public Nullable<decimal> FreightInUSD { get; set; }


		[DataMember]
		public EntityInvoiceComparatorStatus StatusInComparator { get; set; }


		[DataMember]
		public Nullable<int> PaymentTerms { get; set; }


		[DataMember]
		public bool IsAuthorised { get; set; }


		[DataMember]
		public bool IsPartInvoice { get; set; }


		[DataMember]
		public int AuthorisationLevel { get; set; }


		/// <summary>
		/// A public field rather than a property; DataMember still serializes it under the name
		/// FreightLimit like the properties around it.
		/// </summary>
		[DataMember]
		public decimal FreightLimit;

		[DataMember]
		public string DisputeReason { get; set; }

		[DataMember]
		public string DisputeComment { get; set; }

		[DataMember]
		public string DisputedBy { get; set; }

		[DataMember]
		public DateTime? DisputedDate { get; set; }

		[DataMember]
		public bool IsFinalInvoice { get; set; }

		[DataMember]
		public string JournalTypeId { get; set; }

		/// <summary>
		/// Null rather than empty when the sender omits it, because the serializer runs no
		/// constructor.
		/// </summary>
		[DataMember]
		public List<EntityComparatorWarning> ComparatorWarningDetails { get; set; }

		[DataMember]
		public EntityComparatorOrderDetail ComparatorOrderDetail { get; set; }


		[DataMember]
		public Nullable<decimal> Tax4 { get; set; }

		[DataMember]
		public Nullable<decimal> InvoiceTaxAmount { get; set; }

	}
}
