/*
 * Data contract for one order line as it is invoiced. It carries ordered, received, already
 * invoiced and now invoiced quantities with their amounts, account and status codes, and GRNI and
 * deletion flags. It also holds receipt and voucher references and recharge and recovery details.
 * EntityInvoiceRequest sends a list of these as its OrderLineDetails, and each line may carry a
 * list of RecoveryEditEntityResponse items from the shared Accounts contracts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
	[DataContract]
	public class EntityPOInvoiceOrderLineDetail
	{
		[DataMember]
		public string EolId { get; set; }

		[DataMember]
		public string AccountCode { get; set; }

		[DataMember]
		public string ProductName { get; set; }

		[DataMember]
		public string UnitOfMeasurement { get; set; }

		[DataMember]
		public int OrderedQuantity { get; set; }

		[DataMember]
		public int QuantityReceived { get; set; }

		[DataMember]
		public Nullable<decimal> ReceivedUnitPrice { get; set; }

		/// <summary>
		/// QuantityAlreadyInvoiced is a plain int but QuantityInvoiced is nullable, so only
		/// QuantityInvoiced can arrive as null; an omitted QuantityAlreadyInvoiced reads as 0.
		/// </summary>
		[DataMember]
		public int QuantityAlreadyInvoiced { get; set; }

		[DataMember]
		public int? QuantityInvoiced { get; set; }

		[DataMember]
		public Nullable<decimal> TotalReceivedAmount { get; set; }

		[DataMember]
		public Nullable<decimal> InvoiceAmount { get; set; }

		[DataMember]
		public Nullable<decimal> TotalAmountInoviced { get; set; }

		[DataMember]
		public string PsoId { get; set; }

		[DataMember]
		public string PsoDescription { get; set; }

		[DataMember]
		public int LineNumber { get; set; }

		[DataMember]
		public string AccountDescription { get; set; }

		[DataMember]
		public Nullable<decimal> Discount { get; set; }

		[DataMember]
		public string InvoiceDetailId { get; set; }

		[DataMember]
		public string InvoiceText { get; set; }

		[DataMember]
		public string POAccType { get; set; }

		[DataMember]
		public bool GRNICreated { get; set; }


		[DataMember]
		public AuxiliaryDetail AuxiliaryDetail { get; set; }


		[DataMember]
		public string OrderPriorityId { get; set; }


		[DataMember]
		public string IedId { get; set; }


		[DataMember]
		public bool IsDeleted { get; set; }


		[DataMember]
		public string OrderTypeId { get; set; }

		[DataMember]
		public Nullable<decimal> TotalAlreadyInvoicedAmount { get; set; }


		/// <summary>
		/// OldestReceiptAmt is a non-nullable decimal while the other amounts on this line are
		/// nullable, so an omitted value here reads as 0.
		/// </summary>
		[DataMember]
		public decimal OldestReceiptAmt { get; set; }

		[DataMember]
		public DateTime? ReceivedDate { get; set; }

		[DataMember]
		public string VoucherNumber { get; set; }

		[DataMember]
		public string ReceiptId { get; set; }

		[DataMember]
		public string RovId { get; set; }

		[DataMember]
		public bool IsRecharge { get; set; }

		[DataMember]
		public bool IsRecovery { get; set; }

		[DataMember]
		public string RechargeType { get; set; }

		[DataMember]
		public string RechargeCodeId { get; set; }

		[DataMember]
		public string RechargeShortCode { get; set; }

		[DataMember]
		public string RechargeCodeDescription { get; set; }

		/// <summary>
		/// Null rather than empty when omitted, since deserialization runs no constructor.
		/// </summary>
		[DataMember]
		public List<RecoveryEditEntityResponse> RecoveryDetails { get; set; }


	}
}
