namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
	// __LLBLGENPRO_USER_CODE_REGION_END	
	/// <summary>Implements the relations factory for the entity: BudgetBudgetOptionStatu. </summary>
	public class BudgetBudgetOptionStatuRelations
	{
		/// <summary>CTor</summary>
		public BudgetBudgetOptionStatuRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetBudgetOptionStatuEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations() {
			// The list is rebuilt on every call, and each Add runs a getter that creates a new
			// relation. Callers may change the result, but the relations in it are not the cached
			// static ones.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Items are added in the same order as the properties below. A new relation property
			// is not picked up here unless it is also added to this list.
			toReturn.Add(this.BudgetBudgetOptionEntityUsingBosId);
			toReturn.Add(this.BudgetOptionStatusHistoryEntityUsingBosId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionStatuEntity and BudgetBudgetOptionEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetBudgetOptionStatu.BosId - BudgetBudgetOption.BosId. This relation should be used when you want to use projections on BudgetBudgetOptionStatuEntity end it's 1:n related data.</summary>
		public virtual IEntityRelation BudgetBudgetOptionEntityUsingBosId
		{
			get
			{
				// The third argument is true because BudgetBudgetOptionStatu is the start (primary
				// key) side of this 1:n relation. "BudgetBudgetOptions" is the navigator name on
				// the status entity, so renaming it here without renaming the entity member breaks
				// the mapping.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetBudgetOptions", true);
				// The primary key field comes first and the foreign key field second. Swapping
				// them reverses the direction of the join.
				relation.AddEntityFieldPair((EntityField2)BudgetBudgetOptionStatuFields.BosId, (EntityField2)BudgetBudgetOptionFields.BosId);

				// The true/false flags match the PK and FK sides given to AddEntityFieldPair. If
				// the direction is changed, both flags must be swapped with it.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionStatuEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);

				// __LLBLGENPRO_USER_CODE_REGION_START BudgetBudgetOptionEntityUsingBosId
				// __LLBLGENPRO_USER_CODE_REGION_END
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionStatuEntity and BudgetOptionStatusHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetBudgetOptionStatu.BosId - BudgetOptionStatusHistory.BosId. This relation should be used when you want to use projections on BudgetBudgetOptionStatuEntity end it's 1:n related data.</summary>
		public virtual IEntityRelation BudgetOptionStatusHistoryEntityUsingBosId
		{
			get
			{
				// This uses the same BosId key as BudgetBudgetOptionEntityUsingBosId above but
				// targets the status history records. The navigator name
				// "BudgetOptionStatusHistories" must match the member on the status entity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetOptionStatusHistories", true);
				relation.AddEntityFieldPair((EntityField2)BudgetBudgetOptionStatuFields.BosId, (EntityField2)BudgetOptionStatusHistoryFields.BosId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionStatuEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetOptionStatusHistoryEntity", false);

				// __LLBLGENPRO_USER_CODE_REGION_START BudgetOptionStatusHistoryEntityUsingBosId
				// __LLBLGENPRO_USER_CODE_REGION_END
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation for the sub type relation with the name: 'BudgetBudgetOptionStatuEntity'</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// With no user code this always returns null, since the entity is not part of an
			// inheritance hierarchy.
			IEntityRelation toReturn = null;
			// __LLBLGENPRO_USER_CODE_REGION_START GetSubTypeRelation
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Returns the IEntityRelation for the super type relation</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always returns null unless user code in the region below assigns a super type
			// relation.
			IEntityRelation toReturn = null;
			// __LLBLGENPRO_USER_CODE_REGION_START GetSuperTypeRelation
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetBudgetOptionStatuRelations
	{
		/// <summary>
		/// Each static is taken from a separate new instance. Any user-region code in the getters
		/// therefore runs once per field during type initialisation.
		/// </summary>
		internal static readonly IEntityRelation BudgetBudgetOptionEntityUsingBosIdStatic = new BudgetBudgetOptionStatuRelations().BudgetBudgetOptionEntityUsingBosId;
		internal static readonly IEntityRelation BudgetOptionStatusHistoryEntityUsingBosIdStatic = new BudgetBudgetOptionStatuRelations().BudgetOptionStatusHistoryEntityUsingBosId;
	}
}
