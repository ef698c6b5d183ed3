using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity PPMLandingFormItemHistoryEntity</summary>
	public class PPMLandingFormItemHistoryFields {
		/// <summary>Creates a new PPMLandingFormItemHistoryEntity.LfiIdLanding field instance</summary>
		public static EntityField2 LfiIdLanding { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemHistoryFieldIndex.LfiIdLanding);}	}
		/// <summary>Creates a new PPMLandingFormItemHistoryEntity.LfiIdReceived field instance</summary>
		public static EntityField2 LfiIdReceived { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemHistoryFieldIndex.LfiIdReceived);}	}
		/// <summary>Creates a new PPMLandingFormItemHistoryEntity.LihCreatedBy field instance</summary>
		public static EntityField2 LihCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemHistoryFieldIndex.LihCreatedBy);}	}
		/// <summary>Creates a new PPMLandingFormItemHistoryEntity.LihCreatedOn field instance</summary>
		public static EntityField2 LihCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemHistoryFieldIndex.LihCreatedOn);}	}
		/// <summary>Creates a new PPMLandingFormItemHistoryEntity.LihId field instance</summary>
		public static EntityField2 LihId { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemHistoryFieldIndex.LihId);}	}
		/// <summary>Creates a new PPMLandingFormItemHistoryEntity.LihIsDeleted field instance</summary>
		public static EntityField2 LihIsDeleted { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemHistoryFieldIndex.LihIsDeleted);}	}
		/// <summary>Creates a new PPMLandingFormItemHistoryEntity.LihQuantity field instance</summary>
		public static EntityField2 LihQuantity { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemHistoryFieldIndex.LihQuantity);}	}
		/// <summary>Creates a new PPMLandingFormItemHistoryEntity.LihRemark field instance</summary>
		public static EntityField2 LihRemark { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemHistoryFieldIndex.LihRemark);}	}
		/// <summary>Creates a new PPMLandingFormItemHistoryEntity.LihUpdatedBy field instance</summary>
		public static EntityField2 LihUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemHistoryFieldIndex.LihUpdatedBy);}	}
		/// <summary>Creates a new PPMLandingFormItemHistoryEntity.LihUpdatedOn field instance</summary>
		public static EntityField2 LihUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemHistoryFieldIndex.LihUpdatedOn);}	}
		/// <summary>Creates a new PPMLandingFormItemHistoryEntity.MlaIdReason field instance</summary>
		public static EntityField2 MlaIdReason { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemHistoryFieldIndex.MlaIdReason);}	}
		/// <summary>Creates a new PPMLandingFormItemHistoryEntity.MlaIdType field instance</summary>
		public static EntityField2 MlaIdType { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemHistoryFieldIndex.MlaIdType);}	}
		/// <summary>Creates a new PPMLandingFormItemHistoryEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormItemHistoryFieldIndex.Rowguid);}	}
		
		
	}
}
