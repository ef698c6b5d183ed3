using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CatalogVesselEntity</summary>
	public class CatalogVesselFields
	{
		/// <summary>Creates a new CatalogVesselEntity.CatId field instance</summary>
		public static EntityField2 CatId { get { return (EntityField2)EntityFieldFactory.Create(CatalogVesselFieldIndex.CatId);}}
		/// <summary>Creates a new CatalogVesselEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CatalogVesselFieldIndex.CreatedBy);}}
		/// <summary>Creates a new CatalogVesselEntity.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CatalogVesselFieldIndex.CreatedOn);}}
		/// <summary>Creates a new CatalogVesselEntity.CvId field instance</summary>
		public static EntityField2 CvId { get { return (EntityField2)EntityFieldFactory.Create(CatalogVesselFieldIndex.CvId);}}
		/// <summary>Creates a new CatalogVesselEntity.IsDeleted field instance</summary>
		public static EntityField2 IsDeleted { get { return (EntityField2)EntityFieldFactory.Create(CatalogVesselFieldIndex.IsDeleted);}}
		/// <summary>Creates a new CatalogVesselEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CatalogVesselFieldIndex.Rowguid);}}
		/// <summary>Creates a new CatalogVesselEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CatalogVesselFieldIndex.UpdatedBy);}}
		/// <summary>Creates a new CatalogVesselEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CatalogVesselFieldIndex.UpdatedOn);}}
		/// <summary>Creates a new CatalogVesselEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(CatalogVesselFieldIndex.VesId);}}
	}
}
