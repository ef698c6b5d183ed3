/*
 * Builds each relation of the PTOMCategory entity once, in the static constructor, by reading the
 * matching property of a new PTOMCategoryRelations instance, and keeps the result in a read-only
 * static field. Code in this assembly can then reuse one shared relation object per relation.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-useable statically.</summary>
	internal static class StaticPTOMCategoryRelations
	{
		/// <summary>
		/// These fields are set only by the static constructor, which runs once before the class is
		/// first used, so every reader gets the same shared instance.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogHeaderEntityUsingCatPtomcategoryIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMCategoryEntityUsingCatParentIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMCategoryRoleEntityUsingCatIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMCategoryTypeToPpmvesComponentEntityUsingCatIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMCategoryTypeToVesInventoryEquipEntityUsingCatIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMCategoryEntityUsingCatIdCatParentIdStatic;

		/// <summary> CTor</summary>
		static StaticPTOMCategoryRelations()
		{
			// Each assignment uses a separate new PTOMCategoryRelations instance, because only one
			// property value is needed from each.
			CatalogHeaderEntityUsingCatPtomcategoryIdStatic = new PTOMCategoryRelations().CatalogHeaderEntityUsingCatPtomcategoryId;
			PTOMCategoryEntityUsingCatParentIdStatic = new PTOMCategoryRelations().PTOMCategoryEntityUsingCatParentId;
			PTOMCategoryRoleEntityUsingCatIdStatic = new PTOMCategoryRelations().PTOMCategoryRoleEntityUsingCatId;
			PTOMCategoryTypeToPpmvesComponentEntityUsingCatIdStatic = new PTOMCategoryRelations().PTOMCategoryTypeToPpmvesComponentEntityUsingCatId;
			PTOMCategoryTypeToVesInventoryEquipEntityUsingCatIdStatic = new PTOMCategoryRelations().PTOMCategoryTypeToVesInventoryEquipEntityUsingCatId;
			PTOMCategoryEntityUsingCatIdCatParentIdStatic = new PTOMCategoryRelations().PTOMCategoryEntityUsingCatIdCatParentId;
		}
	}
}
