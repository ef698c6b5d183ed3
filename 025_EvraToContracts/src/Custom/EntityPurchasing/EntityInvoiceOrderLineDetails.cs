/*
 * Data contract for one invoiced order line, carrying part references, ordered, received and
 * damaged quantities, unit price, discount, subtotal and account codes, all exchanged through
 * DataContractSerializer; Units is the only property without a DataMember attribute.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
	[DataContract]
	public class EntityInvoiceOrderLineDetails
	{
		[DataMember]
		public int LineNo { get; set; }

		[DataMember]
		public string PartName { get; set; }

		[DataMember]
		public string MakersReference { get; set; }

		[DataMember]
		public int QuantityOrdered { get; set; }

		[DataMember]
		public int QuantityReceived { get; set; }

		[DataMember]
		public decimal UnitPrice { get; set; }

		[DataMember]
		public decimal Discount { get; set; }

		[DataMember]
		public decimal SubTotal { get; set; }

		/// <summary>
		/// Units has no DataMember attribute, so the serializer skips it and a deserialized copy
		/// holds 0 here whatever the sender set.
		/// </summary>
		public int Units { get; set; }

		/// <summary>
		/// Typed as Byte rather than bool, so it can hold any value from 0 to 255.
		/// </summary>
		[DataMember]
		public Byte IncorrectItem { get; set; }

		[DataMember]
		public bool IsReceivedInEntity { get; set; }

		/// <summary>
		/// Nullable, so null can stand for a value that was not sent, whereas IsReceivedInEntity
		/// falls back to false.
		/// </summary>
		[DataMember]
		public Nullable<bool> CertificateRequired { get; set; }

		[DataMember]
		public int DamagedQuantity { get; set; }

		[DataMember]
		public string RemarkForDamagedQuantity { get; set; }

		[DataMember]
		public string EolId { get; set; }

		[DataMember]
		public string AccId { get; set; }

		[DataMember]
		public string AccDesc { get; set; }
	}
}
