/*
 * Data contract for one purchase order status with its description, sort order and active,
 * outstanding and in-progress flags.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
	[DataContract]
	public class EntityPurchaseOrderStatusDetail
	{
		[DataMember]
		public string EosId { get; set; }

		[DataMember]
		public string PsoId { get; set; }

		[DataMember]
		public string PsoDescription { get; set; }

		/// <summary>
		/// Nullable decimal, so callers sorting by it must decide where null entries go.
		/// </summary>
		[DataMember]
		public Nullable<decimal> SortOrder { get; set; }

		[DataMember]
		public bool IsActive { get; set; }

		[DataMember]
		public bool IsOutstanding { get; set; }

		[DataMember]
		public bool IsInProgress { get; set; }
	}
}
