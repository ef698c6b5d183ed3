/*
 * Offers the CatalogHeader entity's columns as static EntityField2 properties for building LLBLGen
 * queries. Every getter hands a CatalogHeaderFieldIndex member to EntityFieldFactory.Create and
 * casts what comes back, so the enum member chosen is the only thing that decides which column a
 * property yields. The class keeps no state, and each property can be read at any time and in any
 * order. Unlike the other helper classes, the audit columns here carry no prefix: CreatedBy,
 * CreatedOn, UpdatedBy and UpdatedOn.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CatalogHeaderEntity</summary>
	public class CatalogHeaderFields
	{
		/// <summary>Creates a new CatalogHeaderEntity.CatCatalogueUrl field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatCatalogueUrl
		{
			// The factory call runs only inside the getter, not when the class loads. A failed
			// cast therefore surfaces as InvalidCastException on the first read of this property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogHeaderFieldIndex.CatCatalogueUrl); }
		}

		/// <summary>Creates a new CatalogHeaderEntity.CatEquipmentName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatEquipmentName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogHeaderFieldIndex.CatEquipmentName); }
		}

		/// <summary>Creates a new CatalogHeaderEntity.CatFromDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatFromDate
		{
			// CatFromDate and CatToDate pass distinct index members, so a filter built on one
			// leaves the other column unconstrained.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogHeaderFieldIndex.CatFromDate); }
		}

		/// <summary>Creates a new CatalogHeaderEntity.CatGoToMarketPlace field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatGoToMarketPlace
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogHeaderFieldIndex.CatGoToMarketPlace); }
		}

		/// <summary>Creates a new CatalogHeaderEntity.CatId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatId
		{
			// CatId has the same name on the audit log and equipment helpers, but this getter
			// passes CatalogHeaderFieldIndex.CatId and so resolves to the header's column.
			// Comparing the header's CatId with another entity's CatId needs both properties, one
			// from each helper.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogHeaderFieldIndex.CatId); }
		}

		/// <summary>Creates a new CatalogHeaderEntity.CatIsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatIsActive
		{
			// CatIsActive and CatIsContract differ only in their suffix. Both compile as
			// EntityField2, so a mix-up between them shows only in query results.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogHeaderFieldIndex.CatIsActive); }
		}

		/// <summary>Creates a new CatalogHeaderEntity.CatIsContract field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatIsContract
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogHeaderFieldIndex.CatIsContract); }
		}

		/// <summary>Creates a new CatalogHeaderEntity.CatMaker field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatMaker
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogHeaderFieldIndex.CatMaker); }
		}

		/// <summary>Creates a new CatalogHeaderEntity.CatModel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatModel
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogHeaderFieldIndex.CatModel); }
		}

		/// <summary>Creates a new CatalogHeaderEntity.CatName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogHeaderFieldIndex.CatName); }
		}

		/// <summary>Creates a new CatalogHeaderEntity.CatPtomcategoryId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatPtomcategoryId
		{
			// CatPtomcategoryId must match the CatalogHeaderFieldIndex member exactly as spelled,
			// or this getter will not compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogHeaderFieldIndex.CatPtomcategoryId); }
		}

		/// <summary>Creates a new CatalogHeaderEntity.CatRepToAllVes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatRepToAllVes
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogHeaderFieldIndex.CatRepToAllVes); }
		}

		/// <summary>Creates a new CatalogHeaderEntity.CatSerial field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatSerial
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogHeaderFieldIndex.CatSerial); }
		}

		/// <summary>Creates a new CatalogHeaderEntity.CatToDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatToDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogHeaderFieldIndex.CatToDate); }
		}

		/// <summary>Creates a new CatalogHeaderEntity.CatType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatType
		{
			// Properties here are ordered by name, not by index value. Adding a column means
			// adding both the enum member and a getter, since neither is derived from the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogHeaderFieldIndex.CatType); }
		}

		/// <summary>Creates a new CatalogHeaderEntity.CreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
		{
			// There is no CatCreatedBy. Code written against the prefixed audit fields of other
			// helpers must use this unprefixed CreatedBy for the header entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogHeaderFieldIndex.CreatedBy); }
		}

		/// <summary>Creates a new CatalogHeaderEntity.CreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogHeaderFieldIndex.CreatedOn); }
		}

		/// <summary>Creates a new CatalogHeaderEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid appears on every helper class, and each passes its own entity's index enum.
			// The class name written before Rowguid decides which entity the field belongs to.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogHeaderFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new CatalogHeaderEntity.UpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogHeaderFieldIndex.UpdatedBy); }
		}

		/// <summary>Creates a new CatalogHeaderEntity.UpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn
		{
			// Each read of UpdatedOn calls the factory again, so an alias or expression set on one
			// returned object should not be assumed to appear on the next read. Keep the object in
			// a variable when it must be reused.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogHeaderFieldIndex.UpdatedOn); }
		}
	}
}
