/*
 * Caches the two many-to-one relations of BudgetLubeOilAeDet. Each is built once by a getter on a
 * throwaway BudgetLubeOilAeDetRelations when this class is first used, not rebuilt on every
 * access.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static Relation Factory, for fast access to IEntityRelation implementations for the Entity: BudgetLubeOilAeDet</summary>
	internal static class StaticBudgetLubeOilAeDetRelations
	{
		/// <summary>
		/// This object is shared by all readers, and BudgetLubeOilAeDet is its foreign key side,
		/// joined on EotId.
		/// </summary>
		internal static readonly IEntityRelation BudgetEngOilTypeEntityUsingEotIdStatic = new BudgetLubeOilAeDetRelations().BudgetEngOilTypeEntityUsingEotId;
		internal static readonly IEntityRelation BudgetTechnicalLubeOilEntityUsingLubIdStatic = new BudgetLubeOilAeDetRelations().BudgetTechnicalLubeOilEntityUsingLubId;

		/// <summary>CTor</summary>
		static StaticBudgetLubeOilAeDetRelations()
		{
		}
	}
}
