using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetEngOilType. </summary>
	public class BudgetEngOilTypeRelations
	{
		/// <summary>CTor</summary>
		public BudgetEngOilTypeRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetEngOilTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both children key on EotId; AE details come first, then ME details.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetLubeOilAeDetEntityUsingEotId);
			toReturn.Add(this.BudgetLubeOilMeDetEntityUsingEotId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetEngOilTypeEntity and BudgetLubeOilAeDetEntity over the 1:n relation they're related to each other.</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation BudgetLubeOilAeDetEntityUsingEotId
		{
			get 
			{
				// One oil type can have many AE detail rows; true marks the oil type as the PK
				// side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetLubeOilAeDets", true);
				// EotId on the oil type is paired with EotId on the AE detail.
				relation.AddEntityFieldPair(HelperClasses.BudgetEngOilTypeFields.EotId, HelperClasses.BudgetLubeOilAeDetFields.EotId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetEngOilTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetLubeOilAeDetEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between BudgetEngOilTypeEntity and BudgetLubeOilMeDetEntity over the 1:n relation they're related to each other.</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation BudgetLubeOilMeDetEntityUsingEotId
		{
			get 
			{
				// This is the same pattern for ME details, with a separate collection name so the
				// two sets stay apart.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetLubeOilMeDets", true);
				// This uses the same EotId key as the AE relation but on the ME detail table, so
				// the two joins target different tables.
				relation.AddEntityFieldPair(HelperClasses.BudgetEngOilTypeFields.EotId, HelperClasses.BudgetLubeOilMeDetFields.EotId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetEngOilTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetLubeOilMeDetEntity", false);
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
	internal static class StaticBudgetEngOilTypeRelations
	{
		/// <summary>
		/// Separate instances for the AE and ME links are built once and shared internally.
		/// </summary>
		internal static readonly IEntityRelation BudgetLubeOilAeDetEntityUsingEotIdStatic = new BudgetEngOilTypeRelations().BudgetLubeOilAeDetEntityUsingEotId;
		internal static readonly IEntityRelation BudgetLubeOilMeDetEntityUsingEotIdStatic = new BudgetEngOilTypeRelations().BudgetLubeOilMeDetEntityUsingEotId;

		/// <summary>CTor</summary>
		static StaticBudgetEngOilTypeRelations()
		{
		}
	}
}
