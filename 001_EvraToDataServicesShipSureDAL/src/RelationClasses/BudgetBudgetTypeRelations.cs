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
	/// <summary>Implements the relations factory for the entity: BudgetBudgetType. </summary>
	public class BudgetBudgetTypeRelations
	{
		/// <summary>CTor</summary>
		public BudgetBudgetTypeRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetBudgetTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations() {
			// There is only one relation because BudgetBudgetType is referenced by budget options
			// and by nothing else.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetBudgetOptionEntityUsingBdtId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetBudgetTypeEntity and BudgetBudgetOptionEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetBudgetType.BdtId - BudgetBudgetOption.BdtId. This relation should be used when you want to use projections on BudgetBudgetTypeEntity end it's 1:n related data.</summary>
		public virtual IEntityRelation BudgetBudgetOptionEntityUsingBdtId
		{
			get
			{
				// The third argument is true because BudgetBudgetType is the primary key side of
				// this 1:n relation. "BudgetBudgetOptions" must match the navigator member on the
				// type entity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetBudgetOptions", true);
				// BdtId on BudgetBudgetType is the key, and BdtId on BudgetBudgetOption refers to
				// it. Changing the order reverses the join.
				relation.AddEntityFieldPair((EntityField2)BudgetBudgetTypeFields.BdtId, (EntityField2)BudgetBudgetOptionFields.BdtId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);

				// __LLBLGENPRO_USER_CODE_REGION_START BudgetBudgetOptionEntityUsingBdtId
				// __LLBLGENPRO_USER_CODE_REGION_END
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation for the sub type relation with the name: 'BudgetBudgetTypeEntity'</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			IEntityRelation toReturn = null;
			// __LLBLGENPRO_USER_CODE_REGION_START GetSubTypeRelation
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Returns the IEntityRelation for the super type relation</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			IEntityRelation toReturn = null;
			// __LLBLGENPRO_USER_CODE_REGION_START GetSuperTypeRelation
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetBudgetTypeRelations
	{
		/// <summary>
		/// This is the counterpart of
		/// StaticBudgetBudgetOptionRelations.BudgetBudgetTypeEntityUsingBdtIdStatic, which walks
		/// the same BdtId link from the option side.
		/// </summary>
		internal static readonly IEntityRelation BudgetBudgetOptionEntityUsingBdtIdStatic = new BudgetBudgetTypeRelations().BudgetBudgetOptionEntityUsingBdtId;
	}
}
