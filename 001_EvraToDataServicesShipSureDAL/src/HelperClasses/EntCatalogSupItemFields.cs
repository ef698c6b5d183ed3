/*
 * Exposes the catalog supplier-item entity's columns as static EntityField2 values for LLBLGen
 * query building. Each getter hands an EntCatalogSupItemFieldIndex member to
 * EntityFieldFactory.Create and casts what it returns. Because the enum type is specific to this
 * entity, names repeated from other field classes, such as EciId and EcsId, still resolve to this
 * entity's own columns. No state is kept, so no call order matters.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	public class EntCatalogSupItemFields
	{
		public static EntityField2 CntIdOrigin
		{
			// The property name is only a label. The enum member passed to the factory decides the
			// column, so the two must stay in step when either is renamed.
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupItemFieldIndex.CntIdOrigin)); }
		}
		public static EntityField2 EciId
		{
			// EciId here and EntCatalogItemFieldIndex.EciId in the item field class are distinct
			// fields. Comparing them in a predicate is how a query would relate the two entities,
			// but this getter adds no relation itself.
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupItemFieldIndex.EciId)); }
		}
		public static EntityField2 EcsId
		{
			// Same rule for EcsId: it is this entity's column, built from this class's enum.
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupItemFieldIndex.EcsId)); }
		}
		public static EntityField2 EsiAvailability
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupItemFieldIndex.EsiAvailability)); }
		}
		public static EntityField2 EsiBrand
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupItemFieldIndex.EsiBrand)); }
		}
		public static EntityField2 EsiCreatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupItemFieldIndex.EsiCreatedBy)); }
		}
		public static EntityField2 EsiCreatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupItemFieldIndex.EsiCreatedOn)); }
		}
		public static EntityField2 EsiId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupItemFieldIndex.EsiId)); }
		}
		public static EntityField2 EsiSupplierRemarks
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupItemFieldIndex.EsiSupplierRemarks)); }
		}
		public static EntityField2 EsiUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupItemFieldIndex.EsiUpdatedBy)); }
		}
		public static EntityField2 EsiUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupItemFieldIndex.EsiUpdatedOn)); }
		}
		public static EntityField2 ExWorks
		{
			// A new column needs a member in EntCatalogSupItemFieldIndex before a getter like this
			// can be written, since the getter refers to the enum by name.
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupItemFieldIndex.ExWorks)); }
		}
		public static EntityField2 IsDeleted
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupItemFieldIndex.IsDeleted)); }
		}
		public static EntityField2 MinOrderQty
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupItemFieldIndex.MinOrderQty)); }
		}
		public static EntityField2 Rowguid
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupItemFieldIndex.Rowguid)); }
		}
		public static EntityField2 UnitCost
		{
			// The runtime cast means a factory result of any other type throws
			// InvalidCastException here on read.
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupItemFieldIndex.UnitCost)); }
		}
	}
}
