namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>
	/// Implements the relations factory for the entity: BudgetSfRequestType. </summary>
	public class BudgetSfRequestTypeRelations
	{
		/// <summary>
		/// Returns a List with all relations of this entity
		/// </summary>
		/// <remarks>contained for developer convenience, when getting multiple relations for this entity</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A request type relates only to bid requests, through BrtId.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetBidRequestEntityUsingBrtId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation instance, between BudgetSfRequestTypeEntity and BudgetBidRequestEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetSfRequestType.BrtId - BudgetBidRequest.BrtId
		/// </summary>
		public virtual IEntityRelation BudgetBidRequestEntityUsingBrtId
		{
			get
			{
				// The relation targets bid requests directly rather than a mapping table. True
				// marks this side as holding the collection.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetBidRequests", true);

				// The request type's BrtId is the primary key, and each bid request carries it as
				// a foreign key.
				relation.AddEntityFieldPair(BudgetSfRequestTypeFields.BrtId, BudgetBidRequestFields.BrtId);
				// True is set on this primary key side and false on the bid request side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfRequestTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", false);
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
			// There is no supertype, so this always returns null.
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetSfRequestTypeRelations
	{
		/// <summary>
		/// This is a shared instance created once and reused for syncing; do not change it.
		/// </summary>
		internal static readonly IEntityRelation BudgetBidRequestEntityUsingBrtIdStatic = new BudgetSfRequestTypeRelations().BudgetBidRequestEntityUsingBrtId;

		/// <summary>CTor</summary>
		static StaticBudgetSfRequestTypeRelations()
		{
		}
	}
}
