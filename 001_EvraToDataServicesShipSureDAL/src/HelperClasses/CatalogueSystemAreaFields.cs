using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CatalogueSystemAreaEntity</summary>
	public class CatalogueSystemAreaFields
	{
		/// <summary>Creates a new CatalogueSystemAreaEntity.CatId field instance</summary>
		public static EntityField2 CatId { get { return (EntityField2)EntityFieldFactory.Create(CatalogueSystemAreaFieldIndex.CatId);}}
		/// <summary>Creates a new CatalogueSystemAreaEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CatalogueSystemAreaFieldIndex.CreatedBy);}}
		/// <summary>Creates a new CatalogueSystemAreaEntity.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CatalogueSystemAreaFieldIndex.CreatedOn);}}
		/// <summary>Creates a new CatalogueSystemAreaEntity.CsaDeleted field instance</summary>
		public static EntityField2 CsaDeleted { get { return (EntityField2)EntityFieldFactory.Create(CatalogueSystemAreaFieldIndex.CsaDeleted);}}
		/// <summary>Creates a new CatalogueSystemAreaEntity.CsaId field instance</summary>
		public static EntityField2 CsaId { get { return (EntityField2)EntityFieldFactory.Create(CatalogueSystemAreaFieldIndex.CsaId);}}
		/// <summary>Creates a new CatalogueSystemAreaEntity.PgrId field instance</summary>
		public static EntityField2 PgrId { get { return (EntityField2)EntityFieldFactory.Create(CatalogueSystemAreaFieldIndex.PgrId);}}
		/// <summary>Creates a new CatalogueSystemAreaEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CatalogueSystemAreaFieldIndex.Rowguid);}}
		/// <summary>Creates a new CatalogueSystemAreaEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CatalogueSystemAreaFieldIndex.UpdatedBy);}}
		/// <summary>Creates a new CatalogueSystemAreaEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CatalogueSystemAreaFieldIndex.UpdatedOn);}}
	}
}
