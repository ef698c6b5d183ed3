/*
 * Caches one relation object per BudgetHeader relation. Each field calls a getter on a new
 * BudgetHeaderRelations once, during static initialization, so a fresh EntityRelation is not built
 * on every read. The explicit static constructor makes C# run these initializers on the class's
 * first use.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static Relation Factory, for fast access to IEntityRelation implementations for the Entity: BudgetHeader</summary>
	internal static class StaticBudgetHeaderRelations
	{
		/// <summary>
		/// This one object is shared by every reader, so a property set on it is seen by all later
		/// users of any field here.
		/// </summary>
		internal static readonly IEntityRelation BudgetDetailEntityUsingBghIdStatic = new BudgetHeaderRelations().BudgetDetailEntityUsingBghId;
		internal static readonly IEntityRelation BudgetBudgetOptionEntityUsingBghIdStatic = new BudgetHeaderRelations().BudgetBudgetOptionEntityUsingBghId;
		internal static readonly IEntityRelation AcccompanyEntityUsingCoyIdStatic = new BudgetHeaderRelations().AcccompanyEntityUsingCoyId;
		internal static readonly IEntityRelation FNAttributeLookupEntityUsingBghStatusStatic = new BudgetHeaderRelations().FNAttributeLookupEntityUsingBghStatus;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new BudgetHeaderRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticBudgetHeaderRelations()
		{
		}
	}
}
