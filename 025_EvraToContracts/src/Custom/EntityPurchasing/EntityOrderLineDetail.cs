/*
 * Data contract for one purchase order line as a whole. It carries the part and its references,
 * and quantity figures from minimum order level through enquired, requested, ordered, received and
 * damaged. It also holds status, hazard, certificate and quality flags, unit price and notes. It
 * nests an EntityOrderLineEquipmentDetail for the equipment, an AuxiliaryDetail from the shared
 * Accounts contracts, and EntityPurchasingOrderLineVoucherMappingDetail entries as its GRNI
 * vouchers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
	[DataContract]
	public class EntityOrderLineDetail
	{
		[DataMember]
		public string EolId { get; set; }

		[DataMember]
		public int LineNumber { get; set; }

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
		public Nullable<int> MinOrderLevel { get; set; }

		/// <summary>
		/// RemainingOnBoard is a plain int while the other quantities are nullable, so only this
		/// one arrives as 0 rather than null when omitted.
		/// </summary>
		[DataMember]
		public int RemainingOnBoard { get; set; }

		[DataMember]
		public Nullable<int> EnquiredQuantity { get; set; }

		[DataMember]
		public Nullable<int> ReqestedQuantity { get; set; }

		[DataMember]
		public string PsoId { get; set; }

		[DataMember]
		public string PsoDescription { get; set; }

		[DataMember]
		public bool IsHazardousMaterial { get; set; }

		[DataMember]
		public bool IsCertificateRequired { get; set; }

		[DataMember]
		public bool IsCertificateReceived { get; set; }

		[DataMember]
		public string AccId { get; set; }

		[DataMember]
		public string AccDescription { get; set; }

		[DataMember]
		public Nullable<int> OrderedQuantity { get; set; }

		[DataMember]
		public Nullable<int> ReceivedQuantity { get; set; }

		[DataMember]
		public Nullable<int> DamagedQuantity { get; set; }

		[DataMember]
		public Nullable<DateTime> ReceivedDate { get; set; }

		[DataMember]
		public bool IsIncorrectItem { get; set; }

		[DataMember]
		public bool IsPoortQuality { get; set; }

		[DataMember]
		public bool IsPoorPackaging { get; set; }

		/// <summary>
		/// Null when no equipment detail was sent; EntityRequisitionOrderLineDetail uses the same
		/// type.
		/// </summary>
		[DataMember]
		public EntityOrderLineEquipmentDetail EquipmentDetail { get; set; }

		[DataMember]
		public string OrderLineNotes { get; set; }

		[DataMember]
		public decimal AttachmentCount { get; set; }

		[DataMember]
		public Nullable<decimal> UnitPrice { get; set; }

		[DataMember]
		public AuxiliaryDetail AuxiliaryDetail { get; set; }


		/// <summary>
		/// Null, not empty, when the sender leaves it out, since deserialization runs no
		/// constructor.
		/// </summary>
		[DataMember]
		public List<EntityPurchasingOrderLineVoucherMappingDetail> GRNIVouchers { get; set; }
	}
}
