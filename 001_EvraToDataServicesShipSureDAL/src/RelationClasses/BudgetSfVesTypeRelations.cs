using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetSfVesType. </summary>
	public class BudgetSfVesTypeRelations
	{
		/// <summary>CTor</summary>
		public BudgetSfVesTypeRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetSfVesTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The 1:n link to the mapping rows keyed on SvtId is the only relation, so the list
			// always has one entry.
			toReturn.Add(this.BudgetSfMappingVesTypeEntityUsingSvtId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetSfVesTypeEntity and BudgetSfMappingVesTypeEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetSfVesType.SvtId - BudgetSfMappingVesType.SvtId
		/// </summary>
		public virtual IEntityRelation BudgetSfMappingVesTypeEntityUsingSvtId
		{
			get	
			{
				// The true flag puts the vessel type on the primary key side. The name
				// "BudgetSfMappingVesTypes" is the collection navigator seen from that side.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetSfMappingVesTypes", true);
				// The field pair order is primary key first, then foreign key; swapping them would
				// reverse the direction of the join.
				relation.AddEntityFieldPair(BudgetSfVesTypeFields.SvtId, BudgetSfMappingVesTypeFields.SvtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfVesTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingVesTypeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns no relation: this entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity takes part in no inheritance hierarchy.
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
