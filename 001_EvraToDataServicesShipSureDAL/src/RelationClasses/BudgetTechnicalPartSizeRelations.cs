///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetTechnicalPartSize. </summary>
	public class BudgetTechnicalPartSizeRelations
	{
		/// <summary>CTor</summary>
		public BudgetTechnicalPartSizeRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetTechnicalPartSizeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if there are no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation>()	{ BudgetTechnicalCostEntityUsingTpsId};	}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'BudgetTechnicalPartSizeEntity' and the entity of type 'BudgetTechnicalCostEntity' over the 1:n relation they have, using the relation between the fields: BudgetTechnicalPartSize.TpsId - BudgetTechnicalCost.TpsId</summary>
		public virtual IEntityRelation BudgetTechnicalCostEntityUsingTpsId
		{
			get
			{
				// The relation is 1:n, so a single part size can be referenced by many technical
				// cost rows.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetTechnicalCosts", true);
				// TpsId on the part size is the key, and BudgetTechnicalCost holds the matching
				// TpsId as its foreign key.
				relation.AddEntityFieldPair(BudgetTechnicalPartSizeFields.TpsId, BudgetTechnicalCostFields.TpsId);
				// InheritanceInfoProviderSingleton is a helper singleton class which is used to create InheritanceInfo objects.
				// It keeps the InheritanceInfo objects in cache so the objects can be re-used. 
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalPartSizeEntity", true);
				// The false flag here names the cost entity as the side that does not own the key.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalCostEntity", false);
				return relation;
			}
		}
		#endregion

		/// <summary>Gets the subtype relation for the subtype entity specified.</summary>
		/// <param name="subTypeEntityName">Typename of the subtype to get the value for.</param>
		/// <returns>IEntityRelation instance or null if this entity doesn't have a subtype relation with the entity specified.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This returns null because this entity takes part in no inheritance hierarchy.
			return null;
		}

		/// <summary>Gets the supertype relation of this entity.</summary>
		/// <returns>IEntityRelation instance or null if this entity doesn't have a supertype relation.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetTechnicalPartSizeRelations
	{
		/// <summary>
		/// This is the only relation this entity has, so it is the only static that syncing reuses.
		/// </summary>
		internal static readonly IEntityRelation BudgetTechnicalCostEntityUsingTpsIdStatic = new BudgetTechnicalPartSizeRelations().BudgetTechnicalCostEntityUsingTpsId;

		/// <summary>CTor</summary>
		static StaticBudgetTechnicalPartSizeRelations()
		{
		}
	}
}
