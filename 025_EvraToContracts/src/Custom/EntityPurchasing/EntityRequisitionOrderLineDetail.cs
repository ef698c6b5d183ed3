/*
 * Data contract for one requisition line. It carries the part and its references, stock on board,
 * requested and recommended quantities, hazard and certificate flags, counts of mapped components
 * and pending orders, a unit cost and a catalogue item id. It embeds the same
 * EntityOrderLineEquipmentDetail and AuxiliaryDetail types as EntityOrderLineDetail.
 */
using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
	[DataContract]
	public class EntityRequisitionOrderLineDetail
	{
		[DataMember]
		public string EolId { get; set; }

		[DataMember]
		public string EpiId { get; set; }

		[DataMember]
		public string PartName { get; set; }

		[DataMember]
		public string PartNotes { get; set; }

		[DataMember]
		public string MakerRefNumber { get; set; }

		[DataMember]
		public string PlateSheetNumber { get; set; }

		[DataMember]
		public string DrawingPosition { get; set; }

		[DataMember]
		public string MunId { get; set; }

		[DataMember]
		public int RemainingOnBoard { get; set; }

		[DataMember]
		public Nullable<int> ReqestedQuantity { get; set; }

		[DataMember]
		public bool IsHazardousMaterial { get; set; }

		[DataMember]
		public bool IsCertificateRequired { get; set; }

		/// <summary>
		/// RecommendedQuantity, MappedComponentCount and PendingOrdersCount are plain ints, so each
		/// reads as 0 when omitted, while ReqestedQuantity can arrive as null.
		/// </summary>
		[DataMember]
		public int RecommendedQuantity { get; set; }

		[DataMember]
		public int MappedComponentCount { get; set; }

		[DataMember]
		public int PendingOrdersCount { get; set; }

		[DataMember]
		public EntityOrderLineEquipmentDetail EquipmentDetail { get; set; }

		[DataMember]
		public string AccId { get; set; }

		[DataMember]
		public AuxiliaryDetail AuxiliaryDetail { get; set; }

		[DataMember]
		public Nullable<decimal> UnitCost { get; set; }

		/// <summary>
		/// The catalogue item the line was ordered from; none for a part.
		/// </summary>
		[DataMember]
		public string EciId { get; set; }
	}
}
