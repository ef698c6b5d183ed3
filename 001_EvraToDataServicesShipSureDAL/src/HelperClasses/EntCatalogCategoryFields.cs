using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EntCatalogCategoryEntity</summary>
	public class EntCatalogCategoryFields
	{
		/// <summary>Creates a new EntCatalogCategoryEntity.EccCreatedBy field instance</summary>
		public static EntityField2 EccCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogCategoryFieldIndex.EccCreatedBy);}}
		/// <summary>Creates a new EntCatalogCategoryEntity.EccCreatedOn field instance</summary>
		public static EntityField2 EccCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogCategoryFieldIndex.EccCreatedOn);}}
		/// <summary>Creates a new EntCatalogCategoryEntity.EccDeleted field instance</summary>
		public static EntityField2 EccDeleted { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogCategoryFieldIndex.EccDeleted);}}
		/// <summary>Creates a new EntCatalogCategoryEntity.EccId field instance</summary>
		public static EntityField2 EccId { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogCategoryFieldIndex.EccId);}}
		/// <summary>Creates a new EntCatalogCategoryEntity.EccUpdatedBy field instance</summary>
		public static EntityField2 EccUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogCategoryFieldIndex.EccUpdatedBy);}}
		/// <summary>Creates a new EntCatalogCategoryEntity.EccUpdatedOn field instance</summary>
		public static EntityField2 EccUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogCategoryFieldIndex.EccUpdatedOn);}}
		/// <summary>Creates a new EntCatalogCategoryEntity.EchId field instance</summary>
		public static EntityField2 EchId { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogCategoryFieldIndex.EchId);}}
		/// <summary>Creates a new EntCatalogCategoryEntity.EppId field instance</summary>
		public static EntityField2 EppId { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogCategoryFieldIndex.EppId);}}
		/// <summary>Creates a new EntCatalogCategoryEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogCategoryFieldIndex.Rowguid);}}
	}
}
