/*
 * Data contract for one component record under the keys EpeId, EppId and EpiId, with system area,
 * position, type, maker, class code and fitted count.
 */
using System;

using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
	[DataContract]
	public class EntityPurchInventoryEquip
	{
		[DataMember]
		public string EpeId { get; set; }

		[DataMember]
		public string EppId { get; set; }

		[DataMember]
		public string EpiId { get; set; }

		[DataMember]
		public string ComponentName { get; set; }

		[DataMember]
		public string SystemAreaName { get; set; }

		[DataMember]
		public string ComponentPosition { get; set; }

		[DataMember]
		public string ComponentType { get; set; }

		[DataMember]
		public Nullable<int> NumberFitted { get; set; }

		/// <summary>
		/// A plain bool, so an omitted value reads as false, whereas
		/// EntityMappedComponentDetail.Deleted can be null.
		/// </summary>
		[DataMember]
		public bool Deleted { get; set; }

		[DataMember]
		public string ComponentMaker { get; set; }

		[DataMember]
		public string ComponentClassCode { get; set; }
	}
}
