using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ChartHeader. </summary>
	public class ChartHeaderRelations
	{
		/// <summary>CTor</summary>
		public ChartHeaderRelations()
		{
		}
		
		/// <summary>Gets all relations of the ChartHeaderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() {
			// A new list is built on every call, so a caller may add to it or remove from it
			// without changing later results. The order is fixed: first the 14 one-to-many
			// relations where ChartHeader holds the primary key, then the 50 many-to-one relations
			// where ChartHeader holds a key into AccountMaster, 64 entries in all. A relation
			// property that is not added here is left out of this list, though it can still be
			// read on its own.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Each entry calls its property getter, which creates a new relation object. The list
			// therefore shares no instances with other calls or with direct property reads.
			toReturn.Add(this.AcccompanyEntityUsingChhId);
			toReturn.Add(this.AccountRequestEntityUsingAcrChhId);
			toReturn.Add(this.BudgetCrwGenericNodeCostEntityUsingChhId);
			toReturn.Add(this.ChartDetailEntityUsingChhId);
			toReturn.Add(this.BudgetBudgetOptionEntityUsingChhId);
			toReturn.Add(this.BudgetChartTmplCostSplitUpMappingEntityUsingChhId);
			toReturn.Add(this.BudgetCrewCostEntityUsingChhId);
			toReturn.Add(this.BudgetCrewOtherCrewCostEntityUsingChhId);
			toReturn.Add(this.BudgetCrewProjectedBudgetEntityUsingChhId);
			toReturn.Add(this.BudgetCrewTrainingCostsEntityUsingChhId);
			toReturn.Add(this.BudgetDistributionDetailEntityUsingChhId);
			toReturn.Add(this.BudgetTechnicalCostEntityUsingChhId);
			toReturn.Add(this.BudgetTechnicalProjectedBudgetEntityUsingChhId);
			toReturn.Add(this.BudgetVictualingCostEntityUsingChhId);
			// From here every entry targets AccountMasterEntity through a different ChartHeader
			// column, so AccountMaster appears 50 times. Using two or more of these in one query
			// joins the same table more than once, and each join then needs its own alias to keep
			// the columns apart.
			toReturn.Add(this.AccountMasterEntityUsingChhAccAccruedCharges);
			toReturn.Add(this.AccountMasterEntityUsingChhAccAccruedVoyExp);
			toReturn.Add(this.AccountMasterEntityUsingChhAccAccruedWages);
			toReturn.Add(this.AccountMasterEntityUsingChhAccAgentAccruals);
			toReturn.Add(this.AccountMasterEntityUsingChhAccAgents);
			toReturn.Add(this.AccountMasterEntityUsingChhAccagentsuspense);
			toReturn.Add(this.AccountMasterEntityUsingChhAccBunkerInvent);
			toReturn.Add(this.AccountMasterEntityUsingChhAccBunkerUsage);
			toReturn.Add(this.AccountMasterEntityUsingChhAcccashaccrual);
			toReturn.Add(this.AccountMasterEntityUsingChhAccCharges);
			toReturn.Add(this.AccountMasterEntityUsingChhAccClearCob);
			toReturn.Add(this.AccountMasterEntityUsingChhAccClientRecharge);
			toReturn.Add(this.AccountMasterEntityUsingChhAccCreditors);
			toReturn.Add(this.AccountMasterEntityUsingChhAcccrwintermediary);
			toReturn.Add(this.AccountMasterEntityUsingChhAcccrwtaccrual);
			toReturn.Add(this.AccountMasterEntityUsingChhAcccrwwaccrual);
			toReturn.Add(this.AccountMasterEntityUsingChhAccDebtorControl);
			toReturn.Add(this.AccountMasterEntityUsingChhAccDebtors);
			toReturn.Add(this.AccountMasterEntityUsingChhAccdisbaccrual);
			toReturn.Add(this.AccountMasterEntityUsingChhAccEntitySuspense);
			toReturn.Add(this.AccountMasterEntityUsingChhAccExchDiff);
			toReturn.Add(this.AccountMasterEntityUsingChhAccFreight);
			toReturn.Add(this.AccountMasterEntityUsingChhAccGroupCrcontrol);
			toReturn.Add(this.AccountMasterEntityUsingChhAccGroupDrcontrol);
			toReturn.Add(this.AccountMasterEntityUsingChhAccGroupRecharge);
			toReturn.Add(this.AccountMasterEntityUsingChhAccInterCmpBnkAcc);
			toReturn.Add(this.AccountMasterEntityUsingChhAccInvAccr);
			toReturn.Add(this.AccountMasterEntityUsingChhAccluboilinventory);
			toReturn.Add(this.AccountMasterEntityUsingChhAccnonApprPurchase);
			toReturn.Add(this.AccountMasterEntityUsingChhAccnonApprSales);
			toReturn.Add(this.AccountMasterEntityUsingChhAccOrdAccr);
			toReturn.Add(this.AccountMasterEntityUsingChhAccEarlyDiscount);
			toReturn.Add(this.AccountMasterEntityUsingChhAccPackaging);
			toReturn.Add(this.AccountMasterEntityUsingChhAccpaintinventory);
			toReturn.Add(this.AccountMasterEntityUsingChhAccPfpayables);
			toReturn.Add(this.AccountMasterEntityUsingChhPurchasePriceVariance);
			toReturn.Add(this.AccountMasterEntityUsingChhAccRetEarn);
			toReturn.Add(this.AccountMasterEntityUsingChhAccsafetyservice);
			toReturn.Add(this.AccountMasterEntityUsingChhAccsafetystores);
			toReturn.Add(this.AccountMasterEntityUsingChhAccsdryaccrual);
			toReturn.Add(this.AccountMasterEntityUsingChhStock);
			toReturn.Add(this.AccountMasterEntityUsingChhAcctax1);
			toReturn.Add(this.AccountMasterEntityUsingChhAcctax2);
			toReturn.Add(this.AccountMasterEntityUsingChhAcctax3);
			toReturn.Add(this.AccountMasterEntityUsingChhUnrealizedGainLoss);
			toReturn.Add(this.AccountMasterEntityUsingChhAccVatin);
			toReturn.Add(this.AccountMasterEntityUsingChhAccVatout);
			toReturn.Add(this.AccountMasterEntityUsingChhAccvesselcash);
			toReturn.Add(this.AccountMasterEntityUsingChhAccVesselRecharge);
			toReturn.Add(this.AccountMasterEntityUsingChhAccVoyagesIp);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AcccompanyEntity over the 1:n relation they have, using the relation between the fields: ChartHeader.ChhId - Acccompany.ChhId</summary>
		public virtual IEntityRelation AcccompanyEntityUsingChhId
		{
			// There is no backing field, so each read builds a new relation object. Changing the
			// returned object, for example giving it an alias, affects only that copy and never a
			// later read or the list from GetAllRelations.
			get
			{
				// RelationType.OneToMany with a last argument of true makes ChartHeader, the start
				// entity, the primary-key side. "Acccompanies" is the name of the navigator on
				// ChartHeader that this relation maps to.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "Acccompanies", true);
				// The field pair puts the primary-key field first, ChartHeader.ChhId, then the
				// matching Acccompany.ChhId column that holds it.
				toReturn.AddEntityFieldPair(ChartHeaderFields.ChhId, AcccompanyFields.ChhId);
				// The second argument is true for ChartHeaderEntity and false for the other entity
				// in every relation of this class. This holds whichever side ChartHeader sits on,
				// so the flag follows ChartHeader and not the primary-key side.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountRequestEntity over the 1:n relation they have, using the relation between the fields: ChartHeader.ChhId - AccountRequest.AcrChhId</summary>
		public virtual IEntityRelation AccountRequestEntityUsingAcrChhId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "AccountRequests", true);
				// Unlike the other one-to-many relations, the foreign-key column here is
				// AccountRequest.AcrChhId and not a column named ChhId.
				toReturn.AddEntityFieldPair(ChartHeaderFields.ChhId, AccountRequestFields.AcrChhId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountRequestEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and BudgetCrwGenericNodeCostEntity over the 1:n relation they have, using the relation between the fields: ChartHeader.ChhId - BudgetCrwGenericNodeCost.ChhId</summary>
		public virtual IEntityRelation BudgetCrwGenericNodeCostEntityUsingChhId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "BudgetCrwGenericNodeCosts", true);
				toReturn.AddEntityFieldPair(ChartHeaderFields.ChhId, BudgetCrwGenericNodeCostFields.ChhId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwGenericNodeCostEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and ChartDetailEntity over the 1:n relation they have, using the relation between the fields: ChartHeader.ChhId - ChartDetail.ChhId</summary>
		public virtual IEntityRelation ChartDetailEntityUsingChhId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "ChartDetails", true);
				toReturn.AddEntityFieldPair(ChartHeaderFields.ChhId, ChartDetailFields.ChhId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartDetailEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and BudgetBudgetOptionEntity over the 1:n relation they have, using the relation between the fields: ChartHeader.ChhId - BudgetBudgetOption.ChhId</summary>
		public virtual IEntityRelation BudgetBudgetOptionEntityUsingChhId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "BudgetBudgetOptions", true);
				toReturn.AddEntityFieldPair(ChartHeaderFields.ChhId, BudgetBudgetOptionFields.ChhId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and BudgetChartTmplCostSplitUpMappingEntity over the 1:n relation they have, using the relation between the fields: ChartHeader.ChhId - BudgetChartTmplCostSplitUpMapping.ChhId</summary>
		public virtual IEntityRelation BudgetChartTmplCostSplitUpMappingEntityUsingChhId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "BudgetChartTmplCostSplitUpMappings", true);
				toReturn.AddEntityFieldPair(ChartHeaderFields.ChhId, BudgetChartTmplCostSplitUpMappingFields.ChhId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTmplCostSplitUpMappingEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and BudgetCrewCostEntity over the 1:n relation they have, using the relation between the fields: ChartHeader.ChhId - BudgetCrewCost.ChhId</summary>
		public virtual IEntityRelation BudgetCrewCostEntityUsingChhId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "BudgetCrewCosts", true);
				toReturn.AddEntityFieldPair(ChartHeaderFields.ChhId, BudgetCrewCostFields.ChhId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewCostEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and BudgetCrewOtherCrewCostEntity over the 1:n relation they have, using the relation between the fields: ChartHeader.ChhId - BudgetCrewOtherCrewCost.ChhId</summary>
		public virtual IEntityRelation BudgetCrewOtherCrewCostEntityUsingChhId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "BudgetCrewOtherCrewCosts", true);
				toReturn.AddEntityFieldPair(ChartHeaderFields.ChhId, BudgetCrewOtherCrewCostFields.ChhId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewOtherCrewCostEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and BudgetCrewProjectedBudgetEntity over the 1:n relation they have, using the relation between the fields: ChartHeader.ChhId - BudgetCrewProjectedBudget.ChhId</summary>
		public virtual IEntityRelation BudgetCrewProjectedBudgetEntityUsingChhId
		{
			get
			{
				// The mapped name ends in "Entities", unlike the plural "s" of the other
				// collections. Code that looks up this navigator by name needs this exact string.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "BudgetCrewProjectedBudgetEntities", true);
				toReturn.AddEntityFieldPair(ChartHeaderFields.ChhId, BudgetCrewProjectedBudgetFields.ChhId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewProjectedBudgetEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and BudgetCrewTrainingCostsEntity over the 1:n relation they have, using the relation between the fields: ChartHeader.ChhId - BudgetCrewTrainingCosts.ChhId</summary>
		public virtual IEntityRelation BudgetCrewTrainingCostsEntityUsingChhId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "BudgetCrewTrainingCosts", true);
				toReturn.AddEntityFieldPair(ChartHeaderFields.ChhId, BudgetCrewTrainingCostsFields.ChhId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewTrainingCostsEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and BudgetDistributionDetailEntity over the 1:n relation they have, using the relation between the fields: ChartHeader.ChhId - BudgetDistributionDetail.ChhId</summary>
		public virtual IEntityRelation BudgetDistributionDetailEntityUsingChhId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "BudgetDistributionDetails", true);
				toReturn.AddEntityFieldPair(ChartHeaderFields.ChhId, BudgetDistributionDetailFields.ChhId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetDistributionDetailEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and BudgetTechnicalCostEntity over the 1:n relation they have, using the relation between the fields: ChartHeader.ChhId - BudgetTechnicalCost.ChhId</summary>
		public virtual IEntityRelation BudgetTechnicalCostEntityUsingChhId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "BudgetTechnicalCosts", true);
				toReturn.AddEntityFieldPair(ChartHeaderFields.ChhId, BudgetTechnicalCostFields.ChhId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalCostEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and BudgetTechnicalProjectedBudgetEntity over the 1:n relation they have, using the relation between the fields: ChartHeader.ChhId - BudgetTechnicalProjectedBudget.ChhId</summary>
		public virtual IEntityRelation BudgetTechnicalProjectedBudgetEntityUsingChhId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "BudgetTechnicalProjectedBudgets", true);
				toReturn.AddEntityFieldPair(ChartHeaderFields.ChhId, BudgetTechnicalProjectedBudgetFields.ChhId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalProjectedBudgetEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and BudgetVictualingCostEntity over the 1:n relation they have, using the relation between the fields: ChartHeader.ChhId - BudgetVictualingCost.ChhId</summary>
		public virtual IEntityRelation BudgetVictualingCostEntityUsingChhId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "BudgetVictualingCosts", true);
				toReturn.AddEntityFieldPair(ChartHeaderFields.ChhId, BudgetVictualingCostFields.ChhId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetVictualingCostEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccAccruedCharges</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccAccruedCharges
		{
			get
			{
				// RelationType.ManyToOne with a last argument of false makes ChartHeader, the
				// start entity, the foreign-key side. Many chart headers may point to one
				// AccountMaster row through ChhAccAccruedCharges.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccAccruedCharges", false);
				// The primary-key field still comes first, AccountMaster.AccId, then the
				// ChartHeader column that stores it, even though the relation starts from
				// ChartHeader. The one-to-many relations above keep the same order.
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccAccruedCharges);
				// AccountMaster is the primary-key side here yet gets false, while ChartHeader on
				// the foreign-key side gets true. This is the same flag pattern as the one-to-many
				// relations, with the sides swapped.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccAccruedVoyExp</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccAccruedVoyExp
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccAccruedVoyExp", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccAccruedVoyExp);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccAccruedWages</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccAccruedWages
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccAccruedWages", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccAccruedWages);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccAgentAccruals</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccAgentAccruals
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccAgentAccruals", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccAgentAccruals);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccAgents</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccAgents
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccAgents", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccAgents);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccagentsuspense</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccagentsuspense
		{
			get
			{
				// The mapped name "Accagentssuspense" is spelled differently from the column
				// ChhAccagentsuspense. The two are independent, so renaming one does not rename
				// the other, and code that looks up this navigator by name needs this exact
				// string.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Accagentssuspense", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccagentsuspense);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccBunkerInvent</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccBunkerInvent
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccBunkerInvent", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccBunkerInvent);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccBunkerUsage</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccBunkerUsage
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccBunkerUsage", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccBunkerUsage);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAcccashaccrual</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAcccashaccrual
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Acccashaccrual", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAcccashaccrual);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccCharges</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccCharges
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccCharges", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccCharges);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccClearCob</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccClearCob
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccClearCob", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccClearCob);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccClientRecharge</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccClientRecharge
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccClientRecharge", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccClientRecharge);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccCreditors</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccCreditors
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccCreditors", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccCreditors);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAcccrwintermediary</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAcccrwintermediary
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Acccrwintermediary", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAcccrwintermediary);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAcccrwtaccrual</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAcccrwtaccrual
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Acccrwtaccrual", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAcccrwtaccrual);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAcccrwwaccrual</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAcccrwwaccrual
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Acccrwwaccrual", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAcccrwwaccrual);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccDebtorControl</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccDebtorControl
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccDebtorControl", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccDebtorControl);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccDebtors</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccDebtors
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccDebtors", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccDebtors);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccdisbaccrual</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccdisbaccrual
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Accdisbaccrual", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccdisbaccrual);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccEntitySuspense</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccEntitySuspense
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccEntitySuspense", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccEntitySuspense);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccExchDiff</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccExchDiff
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccExchDiff", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccExchDiff);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccFreight</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccFreight
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccFreight", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccFreight);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccGroupCrcontrol</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccGroupCrcontrol
		{
			get
			{
				// The credit and debit group control columns, ChhAccGroupCrcontrol here and
				// ChhAccGroupDrcontrol next, are separate relations to AccountMaster. Either may
				// point to any AccId, including the same one.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccGroupCrcontrol", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccGroupCrcontrol);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccGroupDrcontrol</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccGroupDrcontrol
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccGroupDrcontrol", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccGroupDrcontrol);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccGroupRecharge</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccGroupRecharge
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccGroupRecharge", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccGroupRecharge);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccInterCmpBnkAcc</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccInterCmpBnkAcc
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccInterCmpBnkAcc", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccInterCmpBnkAcc);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccInvAccr</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccInvAccr
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccInvAccr", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccInvAccr);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccluboilinventory</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccluboilinventory
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Accluboilinventory", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccluboilinventory);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccnonApprPurchase</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccnonApprPurchase
		{
			get
			{
				// The mapped name "AccNonApprovedPurch" does not follow the column name
				// ChhAccnonApprPurchase. Lookups by name use this string.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccNonApprovedPurch", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccnonApprPurchase);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccnonApprSales</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccnonApprSales
		{
			get
			{
				// The mapped name "AccNonApprovedSales" does not follow the column name
				// ChhAccnonApprSales. Lookups by name use this string.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccNonApprovedSales", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccnonApprSales);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccOrdAccr</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccOrdAccr
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccOrdAccr", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccOrdAccr);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccEarlyDiscount</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccEarlyDiscount
		{
			get
			{
				// The mapped name "AccountMasterEarlyDiscount" follows a different pattern from
				// the "Acc..." names of the other many-to-one relations. Lookups by name use this
				// string.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccountMasterEarlyDiscount", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccEarlyDiscount);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccPackaging</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccPackaging
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccPackaging", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccPackaging);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccpaintinventory</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccpaintinventory
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Accpaintinventory", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccpaintinventory);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccPfpayables</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccPfpayables
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccPfpayables", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccPfpayables);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhPurchasePriceVariance</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhPurchasePriceVariance
		{
			get
			{
				// The column ChhPurchasePriceVariance has no "Acc" in its name, but the mapped
				// name "AccPurchasePriceVariance" does.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccPurchasePriceVariance", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhPurchasePriceVariance);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccRetEarn</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccRetEarn
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccRetEarn", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccRetEarn);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccsafetyservice</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccsafetyservice
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Accsafetyservice", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccsafetyservice);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccsafetystores</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccsafetystores
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Accsafetystores", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccsafetystores);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccsdryaccrual</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccsdryaccrual
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Accsdryaccrual", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccsdryaccrual);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhStock</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhStock
		{
			get
			{
				// The column ChhStock has no "Acc" in its name, but the mapped name "AccStock"
				// does.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccStock", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhStock);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAcctax1</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAcctax1
		{
			get
			{
				// The three tax columns are separate relations. Each may hold the same AccId or a
				// different one, and nothing in these relations ties them together.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Acctax1", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAcctax1);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAcctax2</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAcctax2
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Acctax2", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAcctax2);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAcctax3</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAcctax3
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Acctax3", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAcctax3);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhUnrealizedGainLoss</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhUnrealizedGainLoss
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccUnrealizedGainLoss", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhUnrealizedGainLoss);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccVatin</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccVatin
		{
			get
			{
				// The input and output VAT columns are separate relations. They may point to the
				// same or to different AccountMaster rows.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccVatin", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccVatin);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccVatout</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccVatout
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccVatout", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccVatout);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccvesselcash</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccvesselcash
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Accvesselcash", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccvesselcash);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccVesselRecharge</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccVesselRecharge
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccVesselRecharge", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccVesselRecharge);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartHeaderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - ChartHeader.ChhAccVoyagesIp</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChhAccVoyagesIp
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "AccVoyagesIp", false);
				toReturn.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccVoyagesIp);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns the IEntityRelation object which represents the relation with a subType of this entity. If the passed in name is empty or null, it will return the relation for the first subtype found.
		/// If no subtype relations are defined for the entity related to this instance, null will be returned. If no relation is found for the name passed, null will be returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation for.</param>
		/// <returns>IEntityRelation instance or null if not found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) 
		{
			// This always returns null, whatever name is passed, including null or empty. No
			// subtype relations are defined for ChartHeader here, so the "first subtype found"
			// case in the summary does not arise and callers must handle null.
			return null;
		}

		/// <summary>Returns the IEntityRelation object which represents the relation with the supertype for this instance. If this entity instance doesn't have a supertype, this method returns null.</summary>
		/// <returns>IEntityRelation instance or null if not found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null, since ChartHeader has no supertype relation here. Callers
			// must handle null and not assume an inheritance chain.
			return null;
		}
		#endregion
	}
}
