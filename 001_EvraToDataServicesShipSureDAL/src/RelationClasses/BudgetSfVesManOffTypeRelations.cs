namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>
	/// Implements the relations factory for the entity: BudgetSfVesManOffType. </summary>
	public class BudgetSfVesManOffTypeRelations
	{
		/// <summary>
		/// Returns a List with all relations of this entity
		/// </summary>
		/// <remarks>contained for developer convenience, when getting multiple relations for this entity</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This is the one-to-many inverse of the SmtId relation declared on the mapping
			// entity.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetSfMappingVesManOffTypeEntityUsingSmtId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation instance, between BudgetSfVesManOffTypeEntity and BudgetSfMappingVesManOffTypeEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetSfVesManOffType.SmtId - BudgetSfMappingVesManOffType.SmtId
		/// </summary>
		public virtual IEntityRelation BudgetSfMappingVesManOffTypeEntityUsingSmtId
		{
			get
			{
				// The plural navigator name marks a collection, and true marks this as the
				// collection side, mirroring the many-to-one on the mapping side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetSfMappingVesManOffTypes", true);

				// The SmtId pair is the same one used by the mapping entity, with the primary key
				// first in both directions.
				relation.AddEntityFieldPair(BudgetSfVesManOffTypeFields.SmtId, BudgetSfMappingVesManOffTypeFields.SmtId);
				// The flags are swapped relative to the mapping entity's relation: true here,
				// false there.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfVesManOffTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingVesManOffTypeEntity", false);
				return relation;
			}
		}
		
		/// <summary>
		/// This method returns the directly related subType of this type if there is any. This method will recursively travel the inheritance chain towards leaf types until it finds the leaf subtype for this type..
		/// </summary>
		/// <param name="subTypeEntityName">Name of subType Entity.</param>
		/// <returns>Subtype Entity relation for this type entity.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so this is always null.
			return null;
		}

		/// <summary>
		/// Returns a relation with the super type of this type.
		/// </summary>
		/// <returns>Super type entity relation for this type entity.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this is always null.
			return null;
		}

	}
}
