using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetLubeOilMeDet. </summary>
	public class BudgetLubeOilMeDetRelations
	{
		/// <summary>Returns all IEntityRelation objects, which represent all relations the Entity, for which this class is the factory, takes part in.</summary>
		/// <returns>A list with all relations the target entity takes part in, or an empty list if this whole entity isn't related to any other Entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order here matches the property order below and decides the order callers see
			// the relations in.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetEngOilTypeEntityUsingEotId);
			toReturn.Add(this.BudgetTechnicalLubeOilEntityUsingLubId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetLubeOilMeDetEntity and BudgetEngOilTypeEntity over the m:1 relation they have, using the relation between the fields: BudgetLubeOilMeDet.EotId - BudgetEngOilType.EotId</summary>
		public virtual IEntityRelation BudgetEngOilTypeEntityUsingEotId
		{
			get
			{
				// Oil type is the primary key side, so the relation is many-to-one from the detail
				// row, and the field name matches the navigator property on the detail entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetEngOilType", false);
				// The oil type key is listed first because it is the primary key; the detail row's
				// EotId is the foreign key.
				relation.AddEntityFieldPair(BudgetEngOilTypeFields.EotId, BudgetLubeOilMeDetFields.EotId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetEngOilTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetLubeOilMeDetEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetLubeOilMeDetEntity and BudgetTechnicalLubeOilEntity over the m:1 relation they have, using the relation between the fields: BudgetLubeOilMeDet.LubId - BudgetTechnicalLubeOil.LubId</summary>
		public virtual IEntityRelation BudgetTechnicalLubeOilEntityUsingLubId
		{
			get
			{
				// The technical record owns many detail rows; its LubId is the primary key and the
				// detail's LubId refers to it.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetTechnicalLubeOil", false);
				relation.AddEntityFieldPair(BudgetTechnicalLubeOilFields.LubId, BudgetLubeOilMeDetFields.LubId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalLubeOilEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetLubeOilMeDetEntity", true);
				return relation;
			}
		}


		/// <summary>Gets the relation to the sub type with the name specified.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>Always null, as this entity has no sub types.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returning null means callers never have a sub type to join to from this entity.
			return null;
		}
		
		
		/// <summary>Gets the relation to the super type of this entity.</summary>
		/// <returns>Always null, as this entity has no super type.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Returning null means callers never have a super type to join to from this entity.
			return null;
		}
	}
}
