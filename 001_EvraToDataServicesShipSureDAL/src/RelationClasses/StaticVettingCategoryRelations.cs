/*
 * Caches the six one-to-many relations of the vetting category, each read once from a new
 * VettingCategoryRelations during type initialization. In each one the category is the primary-key
 * side, keyed on VcId. The getters build a new EntityRelation on every call, so these fields give
 * callers one shared instance per relation.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVettingCategoryRelations
	{
		internal static readonly IEntityRelation CompservEntityUsingVcIdStatic = new VettingCategoryRelations().CompservEntityUsingVcId;
		internal static readonly IEntityRelation CompServStagingEntityUsingVcIdStatic = new VettingCategoryRelations().CompServStagingEntityUsingVcId;
		internal static readonly IEntityRelation UserVettingCategoryEntityUsingVcIdStatic = new VettingCategoryRelations().UserVettingCategoryEntityUsingVcId;
		/// <summary>
		/// Unlike the other five, the child column here is
		/// VettingAttributeLookup.DefaultCategoryId; its ManyToOne mirror is cached in
		/// StaticVettingAttributeLookupRelations.
		/// </summary>
		internal static readonly IEntityRelation VettingAttributeLookupEntityUsingDefaultCategoryIdStatic = new VettingCategoryRelations().VettingAttributeLookupEntityUsingDefaultCategoryId;
		internal static readonly IEntityRelation VettingCategoryServiceEntityUsingVcIdStatic = new VettingCategoryRelations().VettingCategoryServiceEntityUsingVcId;
		internal static readonly IEntityRelation VettingCategorySignOffRoleEntityUsingVcIdStatic = new VettingCategoryRelations().VettingCategorySignOffRoleEntityUsingVcId;

		/// <summary>CTor</summary>
		static StaticVettingCategoryRelations()
		{
		}
	}
}
