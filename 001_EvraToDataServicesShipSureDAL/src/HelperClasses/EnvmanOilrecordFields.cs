using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity EnvmanOilrecordEntity</summary>
	public class EnvmanOilrecordFields {
		/// <summary>Creates a new EnvmanOilrecordEntity.EnhId field instance</summary>
		public static EntityField2 EnhId { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilrecordFieldIndex.EnhId);}}

		/// <summary>Creates a new EnvmanOilrecordEntity.EnoId field instance</summary>
		public static EntityField2 EnoId { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilrecordFieldIndex.EnoId);}}

		/// <summary>Creates a new EnvmanOilrecordEntity.EnoParentId field instance</summary>
		public static EntityField2 EnoParentId { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilrecordFieldIndex.EnoParentId);}}

		/// <summary>Creates a new EnvmanOilrecordEntity.EnrId field instance</summary>
		public static EntityField2 EnrId { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilrecordFieldIndex.EnrId);}}

		/// <summary>Creates a new EnvmanOilrecordEntity.EnrInitialQuantity field instance</summary>
		public static EntityField2 EnrInitialQuantity { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilrecordFieldIndex.EnrInitialQuantity);}}

		/// <summary>Creates a new EnvmanOilrecordEntity.EnrQuantity field instance</summary>
		public static EntityField2 EnrQuantity { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilrecordFieldIndex.EnrQuantity);}}

		/// <summary>Creates a new EnvmanOilrecordEntity.EnrResponse field instance</summary>
		public static EntityField2 EnrResponse { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilrecordFieldIndex.EnrResponse);}}

		/// <summary>Creates a new EnvmanOilrecordEntity.EnrSelected field instance</summary>
		public static EntityField2 EnrSelected { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilrecordFieldIndex.EnrSelected);}}

		/// <summary>Creates a new EnvmanOilrecordEntity.EnrUpdatedBy field instance</summary>
		public static EntityField2 EnrUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilrecordFieldIndex.EnrUpdatedBy);}}

		/// <summary>Creates a new EnvmanOilrecordEntity.EnrUpdatedOn field instance</summary>
		public static EntityField2 EnrUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilrecordFieldIndex.EnrUpdatedOn);}}

		/// <summary>Creates a new EnvmanOilrecordEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilrecordFieldIndex.Rowguid);}}
	}
}
