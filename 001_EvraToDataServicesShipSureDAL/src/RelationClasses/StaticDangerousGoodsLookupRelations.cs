/*
 * Caches one relation object for each of the six one-to-many relations that
 * DangerousGoodsLookupRelations builds, in the same order its GetAllRelations lists them. Each
 * field runs its getter once, at first use of the class, and keeps the result, since every read of
 * that getter allocates a new EntityRelation.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticDangerousGoodsLookupRelations
	{
		/// <summary>
		/// Read on a fresh base-class instance, so an override of the virtual getter in a subclass
		/// never reaches this cached value.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogItemEntityUsingDglIdStatic = new DangerousGoodsLookupRelations().CatalogItemEntityUsingDglId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueItemDetailEntityUsingDglIdStatic = new DangerousGoodsLookupRelations().CatalogueItemDetailEntityUsingDglId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogItemEntityUsingDglIdStatic = new DangerousGoodsLookupRelations().EntCatalogItemEntityUsingDglId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PmslibraryPartsConsumableEntityUsingDglIdStatic = new DangerousGoodsLookupRelations().PmslibraryPartsConsumableEntityUsingDglId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHINVENTORYEntityUsingDglIdStatic = new DangerousGoodsLookupRelations().ENTPURCHINVENTORYEntityUsingDglId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingDglIdStatic = new DangerousGoodsLookupRelations().VesInventoryEntityUsingDglId;

		/// <summary>CTor</summary>
		static StaticDangerousGoodsLookupRelations()
		{
		}
	}
}
