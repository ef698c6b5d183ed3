/*
 * Caches the two many-to-one relations of BudgetLubeOilLoAnalysi. Each is read once from a
 * temporary BudgetLubeOilLoAnalysiRelations when this class is first used, so every caller gets
 * the same object.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static Relation Factory, for fast access to IEntityRelation implementations for the Entity: BudgetLubeOilLoAnalysi</summary>
	internal static class StaticBudgetLubeOilLoAnalysiRelations
	{
		/// <summary>
		/// BudgetEnginePoint is the primary key side here, and PntId is matched on both entities.
		/// </summary>
		internal static readonly IEntityRelation BudgetEnginePointEntityUsingPntIdStatic = new BudgetLubeOilLoAnalysiRelations().BudgetEnginePointEntityUsingPntId;
		internal static readonly IEntityRelation BudgetTechnicalLubeOilEntityUsingLubIdStatic = new BudgetLubeOilLoAnalysiRelations().BudgetTechnicalLubeOilEntityUsingLubId;

		/// <summary>CTor</summary>
		static StaticBudgetLubeOilLoAnalysiRelations()
		{
		}
	}
}
