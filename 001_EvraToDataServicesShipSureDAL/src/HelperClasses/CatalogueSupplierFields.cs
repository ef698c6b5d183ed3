using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CatalogueSupplierEntity</summary>
	public class CatalogueSupplierFields
	{
		/// <summary>Creates a new CatalogueSupplierEntity.CatId field instance</summary>
		public static EntityField2 CatId { get { return (EntityField2)EntityFieldFactory.Create(CatalogueSupplierFieldIndex.CatId);}}
		/// <summary>Creates a new CatalogueSupplierEntity.CmpId field instance</summary>
		public static EntityField2 CmpId { get { return (EntityField2)EntityFieldFactory.Create(CatalogueSupplierFieldIndex.CmpId);}}
		/// <summary>Creates a new CatalogueSupplierEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CatalogueSupplierFieldIndex.CreatedBy);}}
		/// <summary>Creates a new CatalogueSupplierEntity.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CatalogueSupplierFieldIndex.CreatedOn);}}
		/// <summary>Creates a new CatalogueSupplierEntity.CsId field instance</summary>
		public static EntityField2 CsId { get { return (EntityField2)EntityFieldFactory.Create(CatalogueSupplierFieldIndex.CsId);}}
		/// <summary>Creates a new CatalogueSupplierEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CatalogueSupplierFieldIndex.Rowguid);}}
		/// <summary>Creates a new CatalogueSupplierEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CatalogueSupplierFieldIndex.UpdatedBy);}}
		/// <summary>Creates a new CatalogueSupplierEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CatalogueSupplierFieldIndex.UpdatedOn);}}
	}
}
