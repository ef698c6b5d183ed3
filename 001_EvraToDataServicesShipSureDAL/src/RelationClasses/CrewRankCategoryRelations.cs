using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: CrewRankCategory. 
	/// </summary>
	public class CrewRankCategoryRelations
	{
		/// <summary>CTor</summary>
		public CrewRankCategoryRelations()
		{
		}

		/// <summary>Gets all relations of the CrewRankCategoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Twelve 1:n relations come first, keyed on this entity's CcaId, then the single m:1
			// relation to ApsListItem; position 13 differs from the rest in direction and key.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FNHobBillingInputEntityUsingCcaId);
			toReturn.Add(this.InvSRDetailEntityUsingCcaId);
			toReturn.Add(this.BudgetChartTmplCostSplitUpRankCategoryNatMappingEntityUsingCcaId);
			toReturn.Add(this.BudgetCrwAssumpFixedInvoicesDetEntityUsingCcaId);
			toReturn.Add(this.BudgetCrwcategoryMappingEntityUsingRnkCcaId);
			toReturn.Add(this.CrewPlanningPoolVesselRuleEntityUsingCcaId);
			toReturn.Add(this.CrewRankEntityUsingCcaId);
			toReturn.Add(this.CRWHobReportDataEntityUsingCcaId);
			toReturn.Add(this.CrewAppraisalItemRankEntityUsingCcaId);
			toReturn.Add(this.PRLClientContributionRateEntityUsingCcaId);
			toReturn.Add(this.PrlContractItemNameEntityUsingCcaId);
			toReturn.Add(this.PRLUnionFeeEntityUsingCcaId);
			toReturn.Add(this.ApsListItemEntityUsingAliId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrewRankCategoryEntity and FNHobBillingInputEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewRankCategory.CcaId - FNHobBillingInput.CcaId
		/// </summary>
		public virtual IEntityRelation FNHobBillingInputEntityUsingCcaId
		{
			get
			{
				// For 1:n the last argument is true because this entity is the PK side, and
				// "FNHobBillingInputs" names the collection navigator on CrewRankCategory.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FNHobBillingInputs", true);
				relation.AddEntityFieldPair(CrewRankCategoryFields.CcaId, FNHobBillingInputFields.CcaId);

				// The inheritance flags flip relative to the m:1 relations: true marks this entity
				// as the PK side and false marks the related entity as the FK side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHobBillingInputEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewRankCategoryEntity and InvSRDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewRankCategory.CcaId - InvSRDetail.CcaId
		/// </summary>
		public virtual IEntityRelation InvSRDetailEntityUsingCcaId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InvSRDetails", true);
				relation.AddEntityFieldPair(CrewRankCategoryFields.CcaId, InvSRDetailFields.CcaId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvSRDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewRankCategoryEntity and BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewRankCategory.CcaId - BudgetChartTmplCostSplitUpRankCategoryNatMapping.CcaId
		/// </summary>
		public virtual IEntityRelation BudgetChartTmplCostSplitUpRankCategoryNatMappingEntityUsingCcaId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetChartTmplCostSplitUpRankCategoryNatMappings", true);
				relation.AddEntityFieldPair(CrewRankCategoryFields.CcaId, BudgetChartTmplCostSplitUpRankCategoryNatMappingFields.CcaId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewRankCategoryEntity and BudgetCrwAssumpFixedInvoicesDetEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewRankCategory.CcaId - BudgetCrwAssumpFixedInvoicesDet.CcaId
		/// </summary>
		public virtual IEntityRelation BudgetCrwAssumpFixedInvoicesDetEntityUsingCcaId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetCrwAssumpFixedInvoicesDets", true);
				relation.AddEntityFieldPair(CrewRankCategoryFields.CcaId, BudgetCrwAssumpFixedInvoicesDetFields.CcaId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpFixedInvoicesDetEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewRankCategoryEntity and BudgetCrwcategoryMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewRankCategory.CcaId - BudgetCrwcategoryMapping.RnkCcaId
		/// </summary>
		public virtual IEntityRelation BudgetCrwcategoryMappingEntityUsingRnkCcaId
		{
			get
			{
				// Unlike the other 1:n relations here, the FK column on BudgetCrwcategoryMapping
				// is RnkCcaId, not CcaId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetCrwcategoryMappings", true);
				relation.AddEntityFieldPair(CrewRankCategoryFields.CcaId, BudgetCrwcategoryMappingFields.RnkCcaId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwcategoryMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewRankCategoryEntity and CrewPlanningPoolVesselRuleEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewRankCategory.CcaId - CrewPlanningPoolVesselRule.CcaId
		/// </summary>
		public virtual IEntityRelation CrewPlanningPoolVesselRuleEntityUsingCcaId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewPlanningPoolVesselRules", true);
				relation.AddEntityFieldPair(CrewRankCategoryFields.CcaId, CrewPlanningPoolVesselRuleFields.CcaId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolVesselRuleEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewRankCategoryEntity and CrewRankEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewRankCategory.CcaId - CrewRank.CcaId
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingCcaId
		{
			get
			{
				// CrewRanks is the collection of ranks in this category; any CrewRank whose CcaId
				// equals this CcaId shows up in it.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewRanks", true);
				relation.AddEntityFieldPair(CrewRankCategoryFields.CcaId, CrewRankFields.CcaId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewRankCategoryEntity and CRWHobReportDataEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewRankCategory.CcaId - CRWHobReportData.CcaId
		/// </summary>
		public virtual IEntityRelation CRWHobReportDataEntityUsingCcaId
		{
			get
			{
				// The collection name follows a plural pattern, so "CRWHobReportDatas" must match
				// the navigator name exactly, odd as it reads.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CRWHobReportDatas", true);
				relation.AddEntityFieldPair(CrewRankCategoryFields.CcaId, CRWHobReportDataFields.CcaId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWHobReportDataEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewRankCategoryEntity and CrewAppraisalItemRankEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewRankCategory.CcaId - CrewAppraisalItemRank.CcaId
		/// </summary>
		public virtual IEntityRelation CrewAppraisalItemRankEntityUsingCcaId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewAppraisalItemRanks", true);
				relation.AddEntityFieldPair(CrewRankCategoryFields.CcaId, CrewAppraisalItemRankFields.CcaId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalItemRankEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewRankCategoryEntity and PRLClientContributionRateEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewRankCategory.CcaId - PRLClientContributionRate.CcaId
		/// </summary>
		public virtual IEntityRelation PRLClientContributionRateEntityUsingCcaId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PRLClientContributionRates", true);
				relation.AddEntityFieldPair(CrewRankCategoryFields.CcaId, PRLClientContributionRateFields.CcaId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientContributionRateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewRankCategoryEntity and PrlContractItemNameEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewRankCategory.CcaId - PrlContractItemName.CcaId
		/// </summary>
		public virtual IEntityRelation PrlContractItemNameEntityUsingCcaId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PrlContractItemNames", true);
				relation.AddEntityFieldPair(CrewRankCategoryFields.CcaId, PrlContractItemNameFields.CcaId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlContractItemNameEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewRankCategoryEntity and PRLUnionFeeEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewRankCategory.CcaId - PRLUnionFee.CcaId
		/// </summary>
		public virtual IEntityRelation PRLUnionFeeEntityUsingCcaId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PRLUnionFees", true);
				relation.AddEntityFieldPair(CrewRankCategoryFields.CcaId, PRLUnionFeeFields.CcaId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLUnionFeeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewRankCategoryEntity and ApsListItemEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsListItem.AliId - CrewRankCategory.AliId
		/// </summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliId
		{
			get
			{
				// Here CrewRankCategory is the FK side through AliId, so the relation is m:1 with
				// false, and the inheritance flags below are the reverse of those on the 1:n
				// relations above.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsListItem", false);
				// The PK is ApsListItem.AliId and the FK is CrewRankCategory.AliId; several
				// categories can share one list item.
				relation.AddEntityFieldPair(ApsListItemFields.AliId, CrewRankCategoryFields.AliId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankCategoryEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion

		#region Included Code

		#endregion
	}
}
