namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>
	/// Implements the relations factory for the entity: BudgetSfMgmtService. </summary>
	public class BudgetSfMgmtServiceRelations
	{
		/// <summary>
		/// Returns a List with all relations of this entity
		/// </summary>
		/// <remarks>contained for developer convenience, when getting multiple relations for this entity</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This is the single relation of this entity: the one-to-many to its mapping rows.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetSfMappingMgmtServiceEntityUsingBmsId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation instance, between BudgetSfMgmtServiceEntity and BudgetSfMappingMgmtServiceEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetSfMgmtService.BmsId - BudgetSfMappingMgmtService.BmsId
		/// </summary>
		public virtual IEntityRelation BudgetSfMappingMgmtServiceEntityUsingBmsId
		{
			get
			{
				// The navigator name is plural because it is a collection. The true flag marks the
				// side that owns the collection.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetSfMappingMgmtServices", true);

				// The lookup's BmsId is the primary key and each mapping row's BmsId is a foreign
				// key, so one service can have zero or more mapping rows.
				relation.AddEntityFieldPair(BudgetSfMgmtServiceFields.BmsId, BudgetSfMappingMgmtServiceFields.BmsId);
				// In this direction the flags are inverted relative to the mapping side: true
				// here, false on the foreign key entity.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMgmtServiceEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingMgmtServiceEntity", false);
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
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetSfMgmtServiceRelations
	{
		/// <summary>
		/// This is one shared relation created at type initialization and reused for syncing; it
		/// must not be changed.
		/// </summary>
		internal static readonly IEntityRelation BudgetSfMappingMgmtServiceEntityUsingBmsIdStatic = new BudgetSfMgmtServiceRelations().BudgetSfMappingMgmtServiceEntityUsingBmsId;

		/// <summary>CTor</summary>
		static StaticBudgetSfMgmtServiceRelations()
		{
		}
	}
}
