using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetSfVesTypeGroup. </summary>
	public class BudgetSfVesTypeGroupRelations
	{
		/// <summary>CTor</summary>
		public BudgetSfVesTypeGroupRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetSfVesTypeGroupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The only relation this entity has is its 1:n link to the mapping rows; the list is
			// built fresh on every call.
			toReturn.Add(this.BudgetSfMappingVesTypeGroupEntityUsingBvtId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetSfVesTypeGroupEntity and BudgetSfMappingVesTypeGroupEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetSfVesTypeGroup.BvtId - BudgetSfMappingVesTypeGroup.BvtId
		/// </summary>
		public virtual IEntityRelation BudgetSfMappingVesTypeGroupEntityUsingBvtId
		{
			get	
			{
				// The name "BudgetSfMappingVesTypeGroups" is the navigator on the group side. The
				// true flag marks the group side as the primary key side of this 1:n link.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetSfMappingVesTypeGroups", true);
				// The primary key side field comes first and the foreign key side field second,
				// matching on BvtId.
				relation.AddEntityFieldPair(BudgetSfVesTypeGroupFields.BvtId, BudgetSfMappingVesTypeGroupFields.BvtId);
				// The true and false flags on the two inheritance lookups follow the key sides,
				// true for the primary key entity and false for the foreign key entity.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfVesTypeGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingVesTypeGroupEntity", false);
				return relation;
			}
		}

		/// <summary>Returns no relation: this entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returning null signals that there is no subtype link to follow, whatever name is
			// passed.
			return null;
		}

		/// <summary>Returns no relation: this entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#region Included code

		#endregion
	}
}
