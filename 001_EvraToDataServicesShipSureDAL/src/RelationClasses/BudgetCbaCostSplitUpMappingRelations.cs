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
	/// <summary>Implements the relations factory for the entity: BudgetCbaCostSplitUpMapping. </summary>
	public class BudgetCbaCostSplitUpMappingRelations
	{
		/// <summary>CTor</summary>
		public BudgetCbaCostSplitUpMappingRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCbaCostSplitUpMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations() {
			// Only the first relation is 1:n. The other two point to records that this mapping
			// refers to through its CtsId and WatId fields.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetCbaCostSplitUpNationalityMappingEntityUsingBcbId);
			toReturn.Add(this.BudgetChartTemplateCostSplitUpEntityUsingCtsId);
			toReturn.Add(this.CrewWageAgreementTypeEntityUsingWatId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCbaCostSplitUpMappingEntity and BudgetCbaCostSplitUpNationalityMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetCbaCostSplitUpMapping.BcbId - BudgetCbaCostSplitUpNationalityMapping.BcbId. This relation should be used when you want to use projections on BudgetCbaCostSplitUpMappingEntity end it's 1:n related data.</summary>
		public virtual IEntityRelation BudgetCbaCostSplitUpNationalityMappingEntityUsingBcbId
		{
			get
			{
				// "CbaCostSplitUpNationalityMappings" drops the Budget prefix that the entity
				// names carry. It must match the navigator member exactly.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CbaCostSplitUpNationalityMappings", true);
				relation.AddEntityFieldPair((EntityField2)BudgetCbaCostSplitUpMappingFields.BcbId, (EntityField2)BudgetCbaCostSplitUpNationalityMappingFields.BcbId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCbaCostSplitUpMappingEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCbaCostSplitUpNationalityMappingEntity", false);

				// __LLBLGENPRO_USER_CODE_REGION_START BudgetCbaCostSplitUpNationalityMappingEntityUsingBcbId
				// __LLBLGENPRO_USER_CODE_REGION_END
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCbaCostSplitUpMappingEntity and BudgetChartTemplateCostSplitUpEntity over the 1:1 relation they have, using the relation between the fields:
		/// BudgetCbaCostSplitUpMapping.CtsId - BudgetChartTemplateCostSplitUp.CtsId. This relation should be used when you need to fetch data from B: BudgetChartTemplateCostSplitUpEntityUsingCtsId, but not from A </summary>
		public virtual IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingCtsId
		{
			get
			{
				// The third argument is false because this mapping is on the foreign key side,
				// even though the type is OneToOne. The navigator "BudgetChartTemplateCostSplitUp"
				// sits on the mapping entity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "BudgetChartTemplateCostSplitUp", false);
				// The arguments are reversed compared with the 1:n relation above. The template's
				// CtsId is the primary key and comes first, and the mapping's CtsId is the foreign
				// key.
				relation.AddEntityFieldPair((EntityField2)BudgetChartTemplateCostSplitUpFields.CtsId, (EntityField2)BudgetCbaCostSplitUpMappingFields.CtsId);

				// The PK side is flagged false and the FK side true, which matches this entity
				// being the one that holds the foreign key.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCbaCostSplitUpMappingEntity", true);

				// __LLBLGENPRO_USER_CODE_REGION_START BudgetChartTemplateCostSplitUpEntityUsingCtsId
				// __LLBLGENPRO_USER_CODE_REGION_END
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCbaCostSplitUpMappingEntity and CrewWageAgreementTypeEntity over the 1:1 relation they have, using the relation between the fields:
		/// BudgetCbaCostSplitUpMapping.WatId - CrewWageAgreementType.WatId. This relation should be used when you need to fetch data from B: CrewWageAgreementType, but not from A </summary>
		public virtual IEntityRelation CrewWageAgreementTypeEntityUsingWatId
		{
			get
			{
				// This follows the same pattern as the CtsId relation: WatId on this mapping
				// refers to CrewWageAgreementType, and the flag false marks this entity as the
				// foreign key side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "CrewWageAgreementType", false);
				relation.AddEntityFieldPair((EntityField2)CrewWageAgreementTypeFields.WatId, (EntityField2)BudgetCbaCostSplitUpMappingFields.WatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewWageAgreementTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCbaCostSplitUpMappingEntity", true);

				// __LLBLGENPRO_USER_CODE_REGION_START CrewWageAgreementTypeEntityUsingWatId
				// __LLBLGENPRO_USER_CODE_REGION_END
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation for the sub type relation with the name: 'BudgetCbaCostSplitUpMappingEntity'</summary>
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
	internal static class StaticBudgetCbaCostSplitUpMappingRelations
	{
		/// <summary>
		/// The BcbId link has a counterpart at
		/// StaticBudgetCbaCostSplitUpNationalityMappingRelations.BudgetCbaCostSplitUpMappingEntityUsingBcbIdStatic.
		/// That field describes the same key pair from the other end.
		/// </summary>
		internal static readonly IEntityRelation BudgetCbaCostSplitUpNationalityMappingEntityUsingBcbIdStatic = new BudgetCbaCostSplitUpMappingRelations().BudgetCbaCostSplitUpNationalityMappingEntityUsingBcbId;
		internal static readonly IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic = new BudgetCbaCostSplitUpMappingRelations().BudgetChartTemplateCostSplitUpEntityUsingCtsId;
		internal static readonly IEntityRelation CrewWageAgreementTypeEntityUsingWatIdStatic = new BudgetCbaCostSplitUpMappingRelations().CrewWageAgreementTypeEntityUsingWatId;
	}
}
