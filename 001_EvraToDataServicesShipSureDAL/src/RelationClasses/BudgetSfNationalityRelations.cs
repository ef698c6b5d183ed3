namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>
	/// Implements the relations factory for the entity: BudgetSfNationality. </summary>
	public class BudgetSfNationalityRelations
	{
		/// <summary>
		/// Returns a List with all relations of this entity
		/// </summary>
		/// <remarks>contained for developer convenience, when getting multiple relations for this entity</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This entity has only the one-to-many relation to its nationality mapping rows.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetSfMappingNationalityEntityUsingBntId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation instance, between BudgetSfNationalityEntity and BudgetSfMappingNationalityEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetSfNationality.BntId - BudgetSfMappingNationality.BntId
		/// </summary>
		public virtual IEntityRelation BudgetSfMappingNationalityEntityUsingBntId
		{
			get
			{
				// The plural navigator name identifies a collection of mapping rows, and true
				// marks this as the collection side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetSfMappingNationalities", true);

				// The primary key comes first and the mapping's foreign key second, so one
				// nationality maps to zero or more rows.
				relation.AddEntityFieldPair(BudgetSfNationalityFields.BntId, BudgetSfMappingNationalityFields.BntId);
				// The flags mirror the mapping side: true on this primary key entity, false on the
				// foreign key entity.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfNationalityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingNationalityEntity", false);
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
			// This entity has no subtype, so null is returned for any name.
			return null;
		}

		/// <summary>
		/// Returns a relation with the super type of this type.
		/// </summary>
		/// <returns>Super type entity relation for this type entity.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so this is always null.
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetSfNationalityRelations
	{
		/// <summary>
		/// This is a single shared instance, created once and reused for syncing related entities.
		/// </summary>
		internal static readonly IEntityRelation BudgetSfMappingNationalityEntityUsingBntIdStatic = new BudgetSfNationalityRelations().BudgetSfMappingNationalityEntityUsingBntId;

		/// <summary>CTor</summary>
		static StaticBudgetSfNationalityRelations()
		{
		}
	}
}
