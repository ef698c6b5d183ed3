using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PRLClientContributionRate. </summary>
	public class PRLClientContributionRateRelations
	{
		/// <summary>CTor</summary>
		public PRLClientContributionRateRelations()
		{
		}
		/// <summary>Gets all relations of the PRLClientContributionRateEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// All six relations are n:1, each pointing from the rate to one referenced row.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			// The list order matches the declaration order of the properties below.
			toReturn.Add(this.CrewPayScaleItemNameEntityUsingPsnId);
			toReturn.Add(this.CrewRankCategoryEntityUsingCcaId);
			toReturn.Add(this.CurrencyEntityUsingCurId);
			toReturn.Add(this.NationalityEntityUsingNatId);
			toReturn.Add(this.PRLAttributeLookupEntityUsingPalIdValueCategory);
			toReturn.Add(this.PRLClientEntityUsingCliId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PRLClientContributionRateEntity and CrewPayScaleItemNameEntity over the n:1 relation they have, using the relation between the fields: PRLClientContributionRate.PsnId - CrewPayScaleItemName.PsnId</summary>
		public virtual IEntityRelation CrewPayScaleItemNameEntityUsingPsnId
		{
			get
			{
				IEntityRelation relation;
				// false: the contribution rate holds the foreign key to the pay scale item name.
				relation = new EntityRelation(RelationType.ManyToOne, "CrewPayScaleItemName", false);
				relation.AddEntityFieldPair(HelperClasses.CrewPayScaleItemNameFields.PsnId, HelperClasses.PRLClientContributionRateFields.PsnId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayScaleItemNameEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientContributionRateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PRLClientContributionRateEntity and CrewRankCategoryEntity over the n:1 relation they have, using the relation between the fields: PRLClientContributionRate.CcaId - CrewRankCategory.CcaId</summary>
		public virtual IEntityRelation CrewRankCategoryEntityUsingCcaId
		{
			get
			{
				IEntityRelation relation;
				relation = new EntityRelation(RelationType.ManyToOne, "CrewRankCategory", false);
				// The rank category is matched on CcaId, primary key first.
				relation.AddEntityFieldPair(HelperClasses.CrewRankCategoryFields.CcaId, HelperClasses.PRLClientContributionRateFields.CcaId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientContributionRateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PRLClientContributionRateEntity and CurrencyEntity over the n:1 relation they have, using the relation between the fields: PRLClientContributionRate.CurId - Currency.CurId</summary>
		public virtual IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				IEntityRelation relation;
				relation = new EntityRelation(RelationType.ManyToOne, "Currency", false);
				// The rate's currency is resolved through CurId.
				relation.AddEntityFieldPair(HelperClasses.CurrencyFields.CurId, HelperClasses.PRLClientContributionRateFields.CurId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientContributionRateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PRLClientContributionRateEntity and NationalityEntity over the n:1 relation they have, using the relation between the fields: PRLClientContributionRate.NatId - Nationality.NatId</summary>
		public virtual IEntityRelation NationalityEntityUsingNatId
		{
			get
			{
				IEntityRelation relation;
				relation = new EntityRelation(RelationType.ManyToOne, "Nationality", false);
				// The rate is linked to a nationality through NatId.
				relation.AddEntityFieldPair(HelperClasses.NationalityFields.NatId, HelperClasses.PRLClientContributionRateFields.NatId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientContributionRateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PRLClientContributionRateEntity and PRLAttributeLookupEntity over the n:1 relation they have, using the relation between the fields: PRLClientContributionRate.PalIdValueCategory - PRLAttributeLookup.PalId</summary>
		public virtual IEntityRelation PRLAttributeLookupEntityUsingPalIdValueCategory
		{
			get
			{
				IEntityRelation relation;
				// The foreign key column name differs from the primary key: PalIdValueCategory on
				// the rate maps to PRLAttributeLookup.PalId.
				relation = new EntityRelation(RelationType.ManyToOne, "PRLAttributeLookup", false);
				// Primary key field first, so PalId comes before PalIdValueCategory; swapping them
				// would reverse the join.
				relation.AddEntityFieldPair(HelperClasses.PRLAttributeLookupFields.PalId, HelperClasses.PRLClientContributionRateFields.PalIdValueCategory);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientContributionRateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PRLClientContributionRateEntity and PRLClientEntity over the n:1 relation they have, using the relation between the fields: PRLClientContributionRate.CliId - PRLClient.CliId</summary>
		public virtual IEntityRelation PRLClientEntityUsingCliId
		{
			get
			{
				IEntityRelation relation;
				// The navigator name is PRLClient, the same name used by the other client-mapping
				// entities.
				relation = new EntityRelation(RelationType.ManyToOne, "PRLClient", false);
				relation.AddEntityFieldPair(HelperClasses.PRLClientFields.CliId, HelperClasses.PRLClientContributionRateFields.CliId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientContributionRateEntity", true);
				return relation;
			}
		}
		#endregion
	
		/// <summary>Gets the inheritance relation for this entity and the subTypeEntityName specified, if any. If subTypeEntityName is null, the super type relation is returned, if any.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This switch has no cases and returns null for every input.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
						/// <summary>Gets the inheritance relation for this entity, if this entity is in an inheritance hierarchy as a subtype, or if this entity is the supertype in an inheritance hierarchy. If the entity isn't in a hierarchy or is the root of a hierarchy, null is returned</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null: no inheritance for this entity.
			return null;
		}		
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLClientContributionRateRelations
	{
		/// <summary>
		/// One shared instance per relation, created when the class is initialised; later changes
		/// would affect every user.
		/// </summary>
		internal static readonly IEntityRelation CrewPayScaleItemNameEntityUsingPsnIdStatic = new PRLClientContributionRateRelations().CrewPayScaleItemNameEntityUsingPsnId;
		internal static readonly IEntityRelation CrewRankCategoryEntityUsingCcaIdStatic = new PRLClientContributionRateRelations().CrewRankCategoryEntityUsingCcaId;
		internal static readonly IEntityRelation CurrencyEntityUsingCurIdStatic = new PRLClientContributionRateRelations().CurrencyEntityUsingCurId;
		internal static readonly IEntityRelation NationalityEntityUsingNatIdStatic = new PRLClientContributionRateRelations().NationalityEntityUsingNatId;
		internal static readonly IEntityRelation PRLAttributeLookupEntityUsingPalIdValueCategoryStatic = new PRLClientContributionRateRelations().PRLAttributeLookupEntityUsingPalIdValueCategory;
		internal static readonly IEntityRelation PRLClientEntityUsingCliIdStatic = new PRLClientContributionRateRelations().PRLClientEntityUsingCliId;

		/// <summary>CTor</summary>
		static StaticPRLClientContributionRateRelations()
		{
		}
	}
}
