/*
 * Data contract pairing an EolId with a voucher number and a nullable closed flag;
 * EntityOrderLineDetail holds a list of these as GRNIVouchers.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
	[DataContract]
	public class EntityPurchasingOrderLineVoucherMappingDetail
	{
		[DataMember]
		public string EolId { get; set; }

		[DataMember]
		public string VoucherNumber { get; set; }

		[DataMember]
		public Nullable<bool> IsClosed { get; set; }
	}
}
