/*
 * Routes relation changes on a chart header entity by relation name, and reports its related
 * entities and child collections to the ORM base class. Fourteen names denote collections. Setting
 * one adds the entity to that collection, unsetting removes it through
 * PerformRelatedEntityRemoval, and GetMemberEntityCollections returns those same fourteen
 * collections. Fifty names denote single references: setting and unsetting go to per-relation
 * SetupSync and DesetupSync helpers, and GetDependentRelatedEntities returns whichever of their
 * fifty backing fields are non-null, while GetDependingRelatedEntities always returns an empty
 * list. The names and their order agree across all these methods, so a new relation needs a
 * matching entry in each of them.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ChartHeader'.<br/><br/>
	/// </summary>
	public partial class ChartHeaderEntity : CommonEntityBase
	{
		/// <summary>Sets the member related to the field name to the entity passed in. Collections get the entity added.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// The switch compares fieldName with each case label by exact, case-sensitive string
			// equality. There is no default branch, so a name that matches no label does nothing
			// and throws nothing, whether it is a differently cased "chartdetails", an unknown
			// name or null.
			switch(fieldName)
			{
				// Collection relations: the related entity is cast to the collection's element
				// type and appended to the matching collection property. Because the cast is
				// explicit, passing a ChartDetailEntity under the name "Acccompanies" throws
				// InvalidCastException before anything is added. A null relatedEntity passes the
				// cast and reaches Add as null.
				case "Acccompanies":
					this.Acccompanies.Add((AcccompanyEntity)relatedEntity);
					break;
				case "AccountRequests":
					this.AccountRequests.Add((AccountRequestEntity)relatedEntity);
					break;
				case "BudgetCrwGenericNodeCosts":
					this.BudgetCrwGenericNodeCosts.Add((BudgetCrwGenericNodeCostEntity)relatedEntity);
					break;
				case "ChartDetails":
					this.ChartDetails.Add((ChartDetailEntity)relatedEntity);
					break;
				case "BudgetBudgetOptions":
					this.BudgetBudgetOptions.Add((BudgetBudgetOptionEntity)relatedEntity);
					break;
				case "BudgetChartTmplCostSplitUpMappings":
					this.BudgetChartTmplCostSplitUpMappings.Add((BudgetChartTmplCostSplitUpMappingEntity)relatedEntity);
					break;
				case "BudgetCrewCosts":
					this.BudgetCrewCosts.Add((BudgetCrewCostEntity)relatedEntity);
					break;
				case "BudgetCrewOtherCrewCosts":
					this.BudgetCrewOtherCrewCosts.Add((BudgetCrewOtherCrewCostEntity)relatedEntity);
					break;
				case "BudgetCrewProjectedBudgetEntities":
					this.BudgetCrewProjectedBudgetEntities.Add((BudgetCrewProjectedBudgetEntity)relatedEntity);
					break;
				case "BudgetCrewTrainingCosts":
					this.BudgetCrewTrainingCosts.Add((BudgetCrewTrainingCostsEntity)relatedEntity);
					break;
				case "BudgetDistributionDetails":
					this.BudgetDistributionDetails.Add((BudgetDistributionDetailEntity)relatedEntity);
					break;
				case "BudgetTechnicalCosts":
					this.BudgetTechnicalCosts.Add((BudgetTechnicalCostEntity)relatedEntity);
					break;
				case "BudgetTechnicalProjectedBudgets":
					this.BudgetTechnicalProjectedBudgets.Add((BudgetTechnicalProjectedBudgetEntity)relatedEntity);
					break;
				case "BudgetVictualingCosts":
					this.BudgetVictualingCosts.Add((BudgetVictualingCostEntity)relatedEntity);
					break;
				// Single-reference relations: from here on, each name hands the uncast IEntityCore
				// to its own SetupSync helper. Any type check or field assignment for the
				// reference therefore happens inside that helper, not here. For example,
				// SetRelatedEntity(x, "AccVatin") calls SetupSyncAccVatin(x) and nothing else.
				case "AccAccruedCharges":
					SetupSyncAccAccruedCharges(relatedEntity);
					break;
				case "AccAccruedVoyExp":
					SetupSyncAccAccruedVoyExp(relatedEntity);
					break;
				case "AccAccruedWages":
					SetupSyncAccAccruedWages(relatedEntity);
					break;
				case "AccAgentAccruals":
					SetupSyncAccAgentAccruals(relatedEntity);
					break;
				case "AccAgents":
					SetupSyncAccAgents(relatedEntity);
					break;
				case "Accagentssuspense":
					SetupSyncAccagentssuspense(relatedEntity);
					break;
				case "AccBunkerInvent":
					SetupSyncAccBunkerInvent(relatedEntity);
					break;
				case "AccBunkerUsage":
					SetupSyncAccBunkerUsage(relatedEntity);
					break;
				case "Acccashaccrual":
					SetupSyncAcccashaccrual(relatedEntity);
					break;
				case "AccCharges":
					SetupSyncAccCharges(relatedEntity);
					break;
				case "AccClearCob":
					SetupSyncAccClearCob(relatedEntity);
					break;
				case "AccClientRecharge":
					SetupSyncAccClientRecharge(relatedEntity);
					break;
				case "AccCreditors":
					SetupSyncAccCreditors(relatedEntity);
					break;
				case "Acccrwintermediary":
					SetupSyncAcccrwintermediary(relatedEntity);
					break;
				case "Acccrwtaccrual":
					SetupSyncAcccrwtaccrual(relatedEntity);
					break;
				case "Acccrwwaccrual":
					SetupSyncAcccrwwaccrual(relatedEntity);
					break;
				case "AccDebtorControl":
					SetupSyncAccDebtorControl(relatedEntity);
					break;
				case "AccDebtors":
					SetupSyncAccDebtors(relatedEntity);
					break;
				case "Accdisbaccrual":
					SetupSyncAccdisbaccrual(relatedEntity);
					break;
				case "AccEntitySuspense":
					SetupSyncAccEntitySuspense(relatedEntity);
					break;
				case "AccExchDiff":
					SetupSyncAccExchDiff(relatedEntity);
					break;
				case "AccFreight":
					SetupSyncAccFreight(relatedEntity);
					break;
				case "AccGroupCrcontrol":
					SetupSyncAccGroupCrcontrol(relatedEntity);
					break;
				case "AccGroupDrcontrol":
					SetupSyncAccGroupDrcontrol(relatedEntity);
					break;
				case "AccGroupRecharge":
					SetupSyncAccGroupRecharge(relatedEntity);
					break;
				case "AccInterCmpBnkAcc":
					SetupSyncAccInterCmpBnkAcc(relatedEntity);
					break;
				case "AccInvAccr":
					SetupSyncAccInvAccr(relatedEntity);
					break;
				case "Accluboilinventory":
					SetupSyncAccluboilinventory(relatedEntity);
					break;
				case "AccNonApprovedPurch":
					SetupSyncAccNonApprovedPurch(relatedEntity);
					break;
				case "AccNonApprovedSales":
					SetupSyncAccNonApprovedSales(relatedEntity);
					break;
				case "AccOrdAccr":
					SetupSyncAccOrdAccr(relatedEntity);
					break;
				case "AccountMasterEarlyDiscount":
					SetupSyncAccountMasterEarlyDiscount(relatedEntity);
					break;
				case "AccPackaging":
					SetupSyncAccPackaging(relatedEntity);
					break;
				case "Accpaintinventory":
					SetupSyncAccpaintinventory(relatedEntity);
					break;
				case "AccPfpayables":
					SetupSyncAccPfpayables(relatedEntity);
					break;
				case "AccPurchasePriceVariance":
					SetupSyncAccPurchasePriceVariance(relatedEntity);
					break;
				case "AccRetEarn":
					SetupSyncAccRetEarn(relatedEntity);
					break;
				case "Accsafetyservice":
					SetupSyncAccsafetyservice(relatedEntity);
					break;
				case "Accsafetystores":
					SetupSyncAccsafetystores(relatedEntity);
					break;
				case "Accsdryaccrual":
					SetupSyncAccsdryaccrual(relatedEntity);
					break;
				case "AccStock":
					SetupSyncAccStock(relatedEntity);
					break;
				case "Acctax1":
					SetupSyncAcctax1(relatedEntity);
					break;
				case "Acctax2":
					SetupSyncAcctax2(relatedEntity);
					break;
				case "Acctax3":
					SetupSyncAcctax3(relatedEntity);
					break;
				case "AccUnrealizedGainLoss":
					SetupSyncAccUnrealizedGainLoss(relatedEntity);
					break;
				case "AccVatin":
					SetupSyncAccVatin(relatedEntity);
					break;
				case "AccVatout":
					SetupSyncAccVatout(relatedEntity);
					break;
				case "Accvesselcash":
					SetupSyncAccvesselcash(relatedEntity);
					break;
				case "AccVesselRecharge":
					SetupSyncAccVesselRecharge(relatedEntity);
					break;
				// This is the last of the fifty single-reference names. The same fifty appear in
				// this order as DesetupSync calls in UnsetRelatedEntity and as null-checked fields
				// in GetDependentRelatedEntities.
				case "AccVoyagesIp":
					SetupSyncAccVoyagesIp(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the member related to the field name. Collections get the entity removed.</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Mirrors SetRelatedEntity name for name and follows the same exact-match rule. An
			// unmatched fieldName leaves every collection and every reference unchanged.
			switch(fieldName)
			{
				// Collection relations are removed through the base-class
				// PerformRelatedEntityRemoval, which receives the collection, the entity and the
				// caller's signalRelatedEntityManyToOne flag. For these fourteen names, the
				// caller's flag decides whether the other side is notified.
				case "Acccompanies":
					this.PerformRelatedEntityRemoval(this.Acccompanies, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "AccountRequests":
					this.PerformRelatedEntityRemoval(this.AccountRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrwGenericNodeCosts":
					this.PerformRelatedEntityRemoval(this.BudgetCrwGenericNodeCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ChartDetails":
					this.PerformRelatedEntityRemoval(this.ChartDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetBudgetOptions":
					this.PerformRelatedEntityRemoval(this.BudgetBudgetOptions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetChartTmplCostSplitUpMappings":
					this.PerformRelatedEntityRemoval(this.BudgetChartTmplCostSplitUpMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrewCosts":
					this.PerformRelatedEntityRemoval(this.BudgetCrewCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrewOtherCrewCosts":
					this.PerformRelatedEntityRemoval(this.BudgetCrewOtherCrewCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrewProjectedBudgetEntities":
					this.PerformRelatedEntityRemoval(this.BudgetCrewProjectedBudgetEntities, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrewTrainingCosts":
					this.PerformRelatedEntityRemoval(this.BudgetCrewTrainingCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetDistributionDetails":
					this.PerformRelatedEntityRemoval(this.BudgetDistributionDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetTechnicalCosts":
					this.PerformRelatedEntityRemoval(this.BudgetTechnicalCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetTechnicalProjectedBudgets":
					this.PerformRelatedEntityRemoval(this.BudgetTechnicalProjectedBudgets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetVictualingCosts":
					this.PerformRelatedEntityRemoval(this.BudgetVictualingCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// Single-reference relations call DesetupSync with the fixed arguments false and
				// true. Neither relatedEntity nor signalRelatedEntityManyToOne is passed on. For
				// these fifty names, the outcome is decided by the helper and the reference it
				// currently holds, whatever entity or flag the caller supplies.
				case "AccAccruedCharges":
					DesetupSyncAccAccruedCharges(false, true);
					break;
				case "AccAccruedVoyExp":
					DesetupSyncAccAccruedVoyExp(false, true);
					break;
				case "AccAccruedWages":
					DesetupSyncAccAccruedWages(false, true);
					break;
				case "AccAgentAccruals":
					DesetupSyncAccAgentAccruals(false, true);
					break;
				case "AccAgents":
					DesetupSyncAccAgents(false, true);
					break;
				case "Accagentssuspense":
					DesetupSyncAccagentssuspense(false, true);
					break;
				case "AccBunkerInvent":
					DesetupSyncAccBunkerInvent(false, true);
					break;
				case "AccBunkerUsage":
					DesetupSyncAccBunkerUsage(false, true);
					break;
				case "Acccashaccrual":
					DesetupSyncAcccashaccrual(false, true);
					break;
				case "AccCharges":
					DesetupSyncAccCharges(false, true);
					break;
				case "AccClearCob":
					DesetupSyncAccClearCob(false, true);
					break;
				case "AccClientRecharge":
					DesetupSyncAccClientRecharge(false, true);
					break;
				case "AccCreditors":
					DesetupSyncAccCreditors(false, true);
					break;
				case "Acccrwintermediary":
					DesetupSyncAcccrwintermediary(false, true);
					break;
				case "Acccrwtaccrual":
					DesetupSyncAcccrwtaccrual(false, true);
					break;
				case "Acccrwwaccrual":
					DesetupSyncAcccrwwaccrual(false, true);
					break;
				case "AccDebtorControl":
					DesetupSyncAccDebtorControl(false, true);
					break;
				case "AccDebtors":
					DesetupSyncAccDebtors(false, true);
					break;
				case "Accdisbaccrual":
					DesetupSyncAccdisbaccrual(false, true);
					break;
				case "AccEntitySuspense":
					DesetupSyncAccEntitySuspense(false, true);
					break;
				case "AccExchDiff":
					DesetupSyncAccExchDiff(false, true);
					break;
				case "AccFreight":
					DesetupSyncAccFreight(false, true);
					break;
				case "AccGroupCrcontrol":
					DesetupSyncAccGroupCrcontrol(false, true);
					break;
				case "AccGroupDrcontrol":
					DesetupSyncAccGroupDrcontrol(false, true);
					break;
				case "AccGroupRecharge":
					DesetupSyncAccGroupRecharge(false, true);
					break;
				case "AccInterCmpBnkAcc":
					DesetupSyncAccInterCmpBnkAcc(false, true);
					break;
				case "AccInvAccr":
					DesetupSyncAccInvAccr(false, true);
					break;
				case "Accluboilinventory":
					DesetupSyncAccluboilinventory(false, true);
					break;
				case "AccNonApprovedPurch":
					DesetupSyncAccNonApprovedPurch(false, true);
					break;
				case "AccNonApprovedSales":
					DesetupSyncAccNonApprovedSales(false, true);
					break;
				case "AccOrdAccr":
					DesetupSyncAccOrdAccr(false, true);
					break;
				case "AccountMasterEarlyDiscount":
					DesetupSyncAccountMasterEarlyDiscount(false, true);
					break;
				case "AccPackaging":
					DesetupSyncAccPackaging(false, true);
					break;
				case "Accpaintinventory":
					DesetupSyncAccpaintinventory(false, true);
					break;
				case "AccPfpayables":
					DesetupSyncAccPfpayables(false, true);
					break;
				case "AccPurchasePriceVariance":
					DesetupSyncAccPurchasePriceVariance(false, true);
					break;
				case "AccRetEarn":
					DesetupSyncAccRetEarn(false, true);
					break;
				case "Accsafetyservice":
					DesetupSyncAccsafetyservice(false, true);
					break;
				case "Accsafetystores":
					DesetupSyncAccsafetystores(false, true);
					break;
				case "Accsdryaccrual":
					DesetupSyncAccsdryaccrual(false, true);
					break;
				case "AccStock":
					DesetupSyncAccStock(false, true);
					break;
				case "Acctax1":
					DesetupSyncAcctax1(false, true);
					break;
				case "Acctax2":
					DesetupSyncAcctax2(false, true);
					break;
				case "Acctax3":
					DesetupSyncAcctax3(false, true);
					break;
				case "AccUnrealizedGainLoss":
					DesetupSyncAccUnrealizedGainLoss(false, true);
					break;
				case "AccVatin":
					DesetupSyncAccVatin(false, true);
					break;
				case "AccVatout":
					DesetupSyncAccVatout(false, true);
					break;
				case "Accvesselcash":
					DesetupSyncAccvesselcash(false, true);
					break;
				case "AccVesselRecharge":
					DesetupSyncAccVesselRecharge(false, true);
					break;
				// This is the final case; as in SetRelatedEntity, no default branch follows, so
				// unknown names fall through silently.
				case "AccVoyagesIp":
					DesetupSyncAccVoyagesIp(false, true);
					break;
			}
		}

		/// <summary>Gets a List of all entity references made from this entity to other entities (so entities this entity has a pointer to). Only
		/// one-way relations are returned.</summary>
		/// <returns>List with references to other entities devined by this entity toward other entities</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is always empty, because no relation of this entity is reported from this
			// side. A new list is created on every call, so a caller may add to it without
			// affecting the entity or later calls.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}


		/// <summary>Gets a list of all entity references made from other entities to this entity (so other entities have a pointer to this entity).
		/// Only one-way relations are returned</summary>
		/// <returns>List with references to other entities which have a reference to this entity (so point toward this entity)</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Builds a new list on each call from the fifty single-reference backing fields. The
			// fields are read directly, so no property getter runs. Only non-null fields are
			// added, so the result holds between 0 and 50 entries. With only _accVatin and
			// _accStock set, it holds two, and _accStock comes first because the checks run in the
			// order written here.
			List<IEntity2> toReturn = new List<IEntity2>();
			// There is no de-duplication. If the same entity instance were held in two of these
			// fields, it would appear twice in the returned list.
			if(_accAccruedCharges!=null)
			{
				toReturn.Add(_accAccruedCharges);
			}
			if(_accAccruedVoyExp!=null)
			{
				toReturn.Add(_accAccruedVoyExp);
			}
			if(_accAccruedWages!=null)
			{
				toReturn.Add(_accAccruedWages);
			}
			if(_accAgentAccruals!=null)
			{
				toReturn.Add(_accAgentAccruals);
			}
			if(_accAgents!=null)
			{
				toReturn.Add(_accAgents);
			}
			if(_accagentssuspense!=null)
			{
				toReturn.Add(_accagentssuspense);
			}
			if(_accBunkerInvent!=null)
			{
				toReturn.Add(_accBunkerInvent);
			}
			if(_accBunkerUsage!=null)
			{
				toReturn.Add(_accBunkerUsage);
			}
			if(_acccashaccrual!=null)
			{
				toReturn.Add(_acccashaccrual);
			}
			if(_accCharges!=null)
			{
				toReturn.Add(_accCharges);
			}
			if(_accClearCob!=null)
			{
				toReturn.Add(_accClearCob);
			}
			if(_accClientRecharge!=null)
			{
				toReturn.Add(_accClientRecharge);
			}
			if(_accCreditors!=null)
			{
				toReturn.Add(_accCreditors);
			}
			if(_acccrwintermediary!=null)
			{
				toReturn.Add(_acccrwintermediary);
			}
			if(_acccrwtaccrual!=null)
			{
				toReturn.Add(_acccrwtaccrual);
			}
			if(_acccrwwaccrual!=null)
			{
				toReturn.Add(_acccrwwaccrual);
			}
			if(_accDebtorControl!=null)
			{
				toReturn.Add(_accDebtorControl);
			}
			if(_accDebtors!=null)
			{
				toReturn.Add(_accDebtors);
			}
			if(_accdisbaccrual!=null)
			{
				toReturn.Add(_accdisbaccrual);
			}
			if(_accEntitySuspense!=null)
			{
				toReturn.Add(_accEntitySuspense);
			}
			if(_accExchDiff!=null)
			{
				toReturn.Add(_accExchDiff);
			}
			if(_accFreight!=null)
			{
				toReturn.Add(_accFreight);
			}
			if(_accGroupCrcontrol!=null)
			{
				toReturn.Add(_accGroupCrcontrol);
			}
			if(_accGroupDrcontrol!=null)
			{
				toReturn.Add(_accGroupDrcontrol);
			}
			if(_accGroupRecharge!=null)
			{
				toReturn.Add(_accGroupRecharge);
			}
			if(_accInterCmpBnkAcc!=null)
			{
				toReturn.Add(_accInterCmpBnkAcc);
			}
			if(_accInvAccr!=null)
			{
				toReturn.Add(_accInvAccr);
			}
			if(_accluboilinventory!=null)
			{
				toReturn.Add(_accluboilinventory);
			}
			if(_accNonApprovedPurch!=null)
			{
				toReturn.Add(_accNonApprovedPurch);
			}
			if(_accNonApprovedSales!=null)
			{
				toReturn.Add(_accNonApprovedSales);
			}
			if(_accOrdAccr!=null)
			{
				toReturn.Add(_accOrdAccr);
			}
			if(_accountMasterEarlyDiscount!=null)
			{
				toReturn.Add(_accountMasterEarlyDiscount);
			}
			if(_accPackaging!=null)
			{
				toReturn.Add(_accPackaging);
			}
			if(_accpaintinventory!=null)
			{
				toReturn.Add(_accpaintinventory);
			}
			if(_accPfpayables!=null)
			{
				toReturn.Add(_accPfpayables);
			}
			if(_accPurchasePriceVariance!=null)
			{
				toReturn.Add(_accPurchasePriceVariance);
			}
			if(_accRetEarn!=null)
			{
				toReturn.Add(_accRetEarn);
			}
			if(_accsafetyservice!=null)
			{
				toReturn.Add(_accsafetyservice);
			}
			if(_accsafetystores!=null)
			{
				toReturn.Add(_accsafetystores);
			}
			if(_accsdryaccrual!=null)
			{
				toReturn.Add(_accsdryaccrual);
			}
			if(_accStock!=null)
			{
				toReturn.Add(_accStock);
			}
			if(_acctax1!=null)
			{
				toReturn.Add(_acctax1);
			}
			if(_acctax2!=null)
			{
				toReturn.Add(_acctax2);
			}
			if(_acctax3!=null)
			{
				toReturn.Add(_acctax3);
			}
			if(_accUnrealizedGainLoss!=null)
			{
				toReturn.Add(_accUnrealizedGainLoss);
			}
			if(_accVatin!=null)
			{
				toReturn.Add(_accVatin);
			}
			if(_accVatout!=null)
			{
				toReturn.Add(_accVatout);
			}
			if(_accvesselcash!=null)
			{
				toReturn.Add(_accvesselcash);
			}
			if(_accVesselRecharge!=null)
			{
				toReturn.Add(_accVesselRecharge);
			}
			// This is the last of the fifty checks. A backing field added for a new single
			// reference is only reported if it gets its own null check in this sequence.
			if(_accVoyagesIp!=null)
			{
				toReturn.Add(_accVoyagesIp);
			}

			// Entries follow the order of the checks above, which matches the case order used in
			// SetRelatedEntity and UnsetRelatedEntity.
			return toReturn;
		}


		/// <summary>Gets a List of all EntityCollections pointing to this entity. The collections are being returned in the order of 
		/// which they have to be saved and should not be changed.  The subclasses of specific entities should
		/// override this routine if collections are added in its own code</summary>
		/// <returns>List with EntityCollection objects with EntityCollections which should be saved BEFORE this entity.</returns>
		/// <remarks>The EntityCollections are returned so their origin is traceable. The order in which they are returned is the order 
		/// in which they should be called to save.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Returns the fourteen collection properties in a fixed order, with no null or
			// emptiness filter. An empty collection is still listed, so the result has fourteen
			// entries. Moving one of these Add calls moves that collection within the sequence
			// described in the summary above.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(Acccompanies);
			toReturn.Add(AccountRequests);
			toReturn.Add(BudgetCrwGenericNodeCosts);
			// ChartDetails comes fourth, between BudgetCrwGenericNodeCosts and
			// BudgetBudgetOptions, mirroring its place in both switch statements. The list is not
			// sorted by name, so alphabetical position means nothing here.
			toReturn.Add(ChartDetails);
			toReturn.Add(BudgetBudgetOptions);
			toReturn.Add(BudgetChartTmplCostSplitUpMappings);
			toReturn.Add(BudgetCrewCosts);
			toReturn.Add(BudgetCrewOtherCrewCosts);
			toReturn.Add(BudgetCrewProjectedBudgetEntities);
			toReturn.Add(BudgetCrewTrainingCosts);
			toReturn.Add(BudgetDistributionDetails);
			toReturn.Add(BudgetTechnicalCosts);
			toReturn.Add(BudgetTechnicalProjectedBudgets);
			// BudgetVictualingCosts is last. The fifty single references are absent from this list
			// and are reported only by GetDependentRelatedEntities.
			toReturn.Add(BudgetVictualingCosts);
			return toReturn;
		}
	}
}
