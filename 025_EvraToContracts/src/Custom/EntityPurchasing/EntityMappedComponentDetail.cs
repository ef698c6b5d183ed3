/*
 * Data contract for one mapped component with its name, position, type and fitted count, keyed by
 * EpeId.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
	[DataContract]
	public class EntityMappedComponentDetail
	{
		[DataMember]
		public string EpeId { get; set; }

		[DataMember]
		public string ComponentId { get; set; }

		[DataMember]
		public string ComponentName { get; set; }

		[DataMember]
		public string ComponentPosition { get; set; }

		[DataMember]
		public Nullable<int> NumberFitted { get; set; }

		[DataMember]
		public string ComponentType { get; set; }

		/// <summary>
		/// Deleted is nullable here but a plain bool in EntityPurchInventoryEquip.
		/// </summary>
		[DataMember]
		public Nullable<bool> Deleted { get; set; }
	}
}
