/*
 * Supplies the catalog-section entity's columns as static EntityField2 values. Each is built on
 * demand by EntityFieldFactory.Create from an EntCatalogSectionFieldIndex member and then cast.
 * The class holds no state, so reads are independent and may come in any order.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	public class EntCatalogSectionFields
	{
		public static EntityField2 EchId
		{
			// This EchId comes from the section enum. It is a different field from the EchId
			// getters in the item and supplier field classes, though all share the EntityField2
			// type.
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSectionFieldIndex.EchId)); }
		}
		public static EntityField2 EcsCreatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSectionFieldIndex.EcsCreatedBy)); }
		}
		public static EntityField2 EcsCreatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSectionFieldIndex.EcsCreatedOn)); }
		}
		public static EntityField2 EcsDeleted
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSectionFieldIndex.EcsDeleted)); }
		}
		public static EntityField2 EcsDescription
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSectionFieldIndex.EcsDescription)); }
		}
		public static EntityField2 EcsId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSectionFieldIndex.EcsId)); }
		}
		public static EntityField2 EcsParentId
		{
			// EcsParentId and EcsId are separate members of the same enum, so each getter yields
			// its own column of the section entity.
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSectionFieldIndex.EcsParentId)); }
		}
		public static EntityField2 EcsUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSectionFieldIndex.EcsUpdatedBy)); }
		}
		public static EntityField2 EcsUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSectionFieldIndex.EcsUpdatedOn)); }
		}
		public static EntityField2 Rowguid
		{
			// Like every getter here, this one calls the factory on every read, and nothing is
			// kept between calls.
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSectionFieldIndex.Rowguid)); }
		}
	}
}
