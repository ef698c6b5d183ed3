using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity PPMLandingFormItemEntity</summary>
	public class PPMLandingFormItemFields {
		/// <summary>Creates a new PPMLandingFormItemEntity.EnzId field instance</summary>
		public static EntityField2 EnzId { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.EnzId);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.LfdId field instance</summary>
		public static EntityField2 LfdId { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.LfdId);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.LfiCancellationRemark field instance</summary>
		public static EntityField2 LfiCancellationRemark { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.LfiCancellationRemark);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.LfiCreatedBy field instance</summary>
		public static EntityField2 LfiCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.LfiCreatedBy);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.LfiCreatedOn field instance</summary>
		public static EntityField2 LfiCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.LfiCreatedOn);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.LfiDeleted field instance</summary>
		public static EntityField2 LfiDeleted { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.LfiDeleted);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.LfiId field instance</summary>
		public static EntityField2 LfiId { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.LfiId);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.LfiIdInward field instance</summary>
		public static EntityField2 LfiIdInward { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.LfiIdInward);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.LfiIsComponentActive field instance</summary>
		public static EntityField2 LfiIsComponentActive { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.LfiIsComponentActive);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.LfiIsComponentMeterResetToZero field instance</summary>
		public static EntityField2 LfiIsComponentMeterResetToZero { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.LfiIsComponentMeterResetToZero);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.LfiIsReplacementComponent field instance</summary>
		public static EntityField2 LfiIsReplacementComponent { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.LfiIsReplacementComponent);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.LfiLandedQuantity field instance</summary>
		public static EntityField2 LfiLandedQuantity { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.LfiLandedQuantity);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.LfiName field instance</summary>
		public static EntityField2 LfiName { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.LfiName);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.LfiPackageNo field instance</summary>
		public static EntityField2 LfiPackageNo { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.LfiPackageNo);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.LfiReceievedQuantity field instance</summary>
		public static EntityField2 LfiReceievedQuantity { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.LfiReceievedQuantity);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.LfiReceiveApplicable field instance</summary>
		public static EntityField2 LfiReceiveApplicable { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.LfiReceiveApplicable);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.LfiReceivedOn field instance</summary>
		public static EntityField2 LfiReceivedOn { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.LfiReceivedOn);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.LfiRemainingQuantity field instance</summary>
		public static EntityField2 LfiRemainingQuantity { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.LfiRemainingQuantity);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.LfiReplacementRemarks field instance</summary>
		public static EntityField2 LfiReplacementRemarks { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.LfiReplacementRemarks);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.LfiSourceId field instance</summary>
		public static EntityField2 LfiSourceId { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.LfiSourceId);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.LfiUpdatedBy field instance</summary>
		public static EntityField2 LfiUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.LfiUpdatedBy);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.LfiUpdatedOn field instance</summary>
		public static EntityField2 LfiUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.LfiUpdatedOn);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.LfiVolume field instance</summary>
		public static EntityField2 LfiVolume { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.LfiVolume);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.LfiWidth field instance</summary>
		public static EntityField2 LfiWidth { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.LfiWidth);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.MlaIdReason field instance</summary>
		public static EntityField2 MlaIdReason { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.MlaIdReason);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.MlaIdReceiveStatus field instance</summary>
		public static EntityField2 MlaIdReceiveStatus { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.MlaIdReceiveStatus);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.MlaIdSource field instance</summary>
		public static EntityField2 MlaIdSource { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.MlaIdSource);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.PilId field instance</summary>
		public static EntityField2 PilId { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.PilId);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.RodIdOrderLine field instance</summary>
		public static EntityField2 RodIdOrderLine { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.RodIdOrderLine);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.Rowguid);}	}
		/// <summary>Creates a new PPMLandingFormItemEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemFieldIndex.VesId);}	}
		
		
	}
}
