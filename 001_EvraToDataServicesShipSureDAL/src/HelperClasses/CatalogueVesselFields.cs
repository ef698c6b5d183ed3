using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CatalogueVesselEntity</summary>
	public class CatalogueVesselFields
	{
		/// <summary>Creates a new CatalogueVesselEntity.CatId field instance</summary>
		public static EntityField2 CatId { get { return (EntityField2)EntityFieldFactory.Create(CatalogueVesselFieldIndex.CatId);}}
		/// <summary>Creates a new CatalogueVesselEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CatalogueVesselFieldIndex.CreatedBy);}}
		/// <summary>Creates a new CatalogueVesselEntity.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CatalogueVesselFieldIndex.CreatedOn);}}
		/// <summary>Creates a new CatalogueVesselEntity.CvId field instance</summary>
		public static EntityField2 CvId { get { return (EntityField2)EntityFieldFactory.Create(CatalogueVesselFieldIndex.CvId);}}
		/// <summary>Creates a new CatalogueVesselEntity.IsDeleted field instance</summary>
		public static EntityField2 IsDeleted { get { return (EntityField2)EntityFieldFactory.Create(CatalogueVesselFieldIndex.IsDeleted);}}
		/// <summary>Creates a new CatalogueVesselEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CatalogueVesselFieldIndex.Rowguid);}}
		/// <summary>Creates a new CatalogueVesselEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CatalogueVesselFieldIndex.UpdatedBy);}}
		/// <summary>Creates a new CatalogueVesselEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CatalogueVesselFieldIndex.UpdatedOn);}}
		/// <summary>Creates a new CatalogueVesselEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(CatalogueVesselFieldIndex.VesId);}}
	}
}
