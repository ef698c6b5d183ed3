using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetEnginePoint. </summary>
	public class BudgetEnginePointRelations
	{
		/// <summary>CTor</summary>
		public BudgetEnginePointRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetEnginePointEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The engine point has one child relation, to lube oil analyses keyed on PntId.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetLubeOilLoAnalysiEntityUsingPntId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetEnginePointEntity and BudgetLubeOilLoAnalysiEntity over the 1:n relation they're related to each other.</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation BudgetLubeOilLoAnalysiEntityUsingPntId
		{
			get 
			{
				// "BudgetLubeOilLoAnalysis" is the collection member name, spelled as given, and
				// true sets the engine point as the PK side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetLubeOilLoAnalysis", true);
				// PntId on the engine point is matched to PntId on each analysis row.
				relation.AddEntityFieldPair(HelperClasses.BudgetEnginePointFields.PntId, HelperClasses.BudgetLubeOilLoAnalysiFields.PntId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetEnginePointEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetLubeOilLoAnalysiEntity", false);
				return relation;
			}
		}


		/// <summary>Returns null, as this entity doesn't have subtypes in an inheritance structure</summary>
		/// <param name="subTypeEntityName">a unused parameter, only preserved so the call signature is stable</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns null, as this entity doesn't have a supertype in an inheritance structure</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetEnginePointRelations
	{
		/// <summary>
		/// A shared instance created once on first use, and read-only by convention.
		/// </summary>
		internal static readonly IEntityRelation BudgetLubeOilLoAnalysiEntityUsingPntIdStatic = new BudgetEnginePointRelations().BudgetLubeOilLoAnalysiEntityUsingPntId;

		/// <summary>CTor</summary>
		static StaticBudgetEnginePointRelations()
		{
		}
	}
}
