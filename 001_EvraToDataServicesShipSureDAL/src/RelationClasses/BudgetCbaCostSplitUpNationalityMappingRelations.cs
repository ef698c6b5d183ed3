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
	/// <summary>Implements the relations factory for the entity: BudgetCbaCostSplitUpNationalityMapping. </summary>
	public class BudgetCbaCostSplitUpNationalityMappingRelations
	{
		/// <summary>CTor</summary>
		public BudgetCbaCostSplitUpNationalityMappingRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCbaCostSplitUpNationalityMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations() {
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetCbaCostSplitUpMappingEntityUsingBcbId);
			toReturn.Add(this.NationalityEntityUsingNatId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCbaCostSplitUpNationalityMappingEntity and BudgetCbaCostSplitUpMappingEntity over the 1:1 relation they have, using the relation between the fields:
		/// BudgetCbaCostSplitUpNationalityMapping.BcbId - BudgetCbaCostSplitUpMapping.BcbId. This relation should be used when you need to fetch data from B: BudgetCbaCostSplitUpMappingEntityUsingBcbId, but not from A </summary>
		public virtual IEntityRelation BudgetCbaCostSplitUpMappingEntityUsingBcbId
		{
			get
			{
				// The type is OneToOne although the reverse relation is OneToMany. Seen from the
				// nationality mapping there is at most one parent mapping for each BcbId. False
				// marks this entity as the foreign key side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "CbaCostSplitUpMapping", false);
				// The parent mapping's BcbId is the key and comes first. The field order is the
				// same as in BudgetCbaCostSplitUpMappingRelations, so both directions join the
				// same way.
				relation.AddEntityFieldPair((EntityField2)BudgetCbaCostSplitUpMappingFields.BcbId, (EntityField2)BudgetCbaCostSplitUpNationalityMappingFields.BcbId);

				// False on the PK side and true on the FK side, matching the field order given to
				// AddEntityFieldPair.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCbaCostSplitUpMappingEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCbaCostSplitUpNationalityMappingEntity", true);

				// __LLBLGENPRO_USER_CODE_REGION_START BudgetCbaCostSplitUpMappingEntityUsingBcbId
				// __LLBLGENPRO_USER_CODE_REGION_END
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCbaCostSplitUpNationalityMappingEntity and NationalityEntity over the 1:1 relation they have, using the relation between the fields:
		/// BudgetCbaCostSplitUpNationalityMapping.NatId - Nationality.NatId. This relation should be used when you need to fetch data from B: NationalityEntityUsingNatId, but not from A </summary>
		public virtual IEntityRelation NationalityEntityUsingNatId
		{
			get
			{
				// "Nationality" is the navigator name on the nationality mapping entity. The NatId
				// on this entity refers to NationalityFields.NatId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "Nationality", false);
				relation.AddEntityFieldPair((EntityField2)NationalityFields.NatId, (EntityField2)BudgetCbaCostSplitUpNationalityMappingFields.NatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCbaCostSplitUpNationalityMappingEntity", true);

				// __LLBLGENPRO_USER_CODE_REGION_START NationalityEntityUsingNatId
				// __LLBLGENPRO_USER_CODE_REGION_END
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation for the sub type relation with the name: 'BudgetCbaCostSplitUpNationalityMappingEntity'</summary>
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
	internal static class StaticBudgetCbaCostSplitUpNationalityMappingRelations
	{
		internal static readonly IEntityRelation BudgetCbaCostSplitUpMappingEntityUsingBcbIdStatic = new BudgetCbaCostSplitUpNationalityMappingRelations().BudgetCbaCostSplitUpMappingEntityUsingBcbId;
		internal static readonly IEntityRelation NationalityEntityUsingNatIdStatic = new BudgetCbaCostSplitUpNationalityMappingRelations().NationalityEntityUsingNatId;
	}
}
