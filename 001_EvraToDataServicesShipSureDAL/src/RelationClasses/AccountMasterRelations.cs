using System.Collections.Generic;

using EvraTo.DataServices.Shared;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AccountMaster. </summary>
	public class AccountMasterRelations
	{
		/// <summary>CTor</summary>
		public AccountMasterRelations()
		{
		}

		/// <summary>Gets all relations of the AccountMasterEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a List with IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, and every entry comes from a getter that builds a
			// new relation object. A caller may therefore change or reorder the result without
			// affecting later calls. The list holds 101 relations: 50 one-to-many, 50 one-to-one
			// onto ChartHeader columns and 1 many-to-one to Currency. Each call thus allocates 101
			// relation objects plus the list.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// Entries are read through virtual properties, so a subclass that overrides one of
			// them gets its override in this list as well. A relation property that is not added
			// here can still be used directly, but this method will not return it.
			relations.Add(this.AccountingBankEntityUsingAccId);
			relations.Add(this.BudgetCrwGenericNodeCostEntityUsingAccId);
			relations.Add(this.ChartDetailEntityUsingAccId);
			relations.Add(this.ChartLinkDetailEntityUsingAccId);
			relations.Add(this.FnOcrRecoveryEntityUsingAccId);
			relations.Add(this.GeneralLedgerTransactionEntityUsingAccId);
			relations.Add(this.GeneralLedgerTransactionDetailRecoveryEntityUsingAccId);
			relations.Add(this.InvoiceBasicServiceItemEntityUsingAccId);
			relations.Add(this.InvoiceDetailEntityUsingAccId);
			relations.Add(this.InvoiceDetailRechargeEntityUsingAccId);
			relations.Add(this.InvoiceDetailTemporaryEntityUsingAccId);
			// Three entries point at InvSRDetail, one for each of its ApAccId, ArAccId and RcAccId
			// columns. A query that uses more than one of them joins the same table more than once
			// and needs a distinct alias for each join.
			relations.Add(this.InvSRDetailEntityUsingApAccId);
			relations.Add(this.InvSRDetailEntityUsingArAccId);
			relations.Add(this.InvSRDetailEntityUsingRcAccId);
			relations.Add(this.VesselInvBasicServiceItemEntityUsingAccId);
			relations.Add(this.VesselProductAccountEntityUsingAccId);
			relations.Add(this.VessInvoiceDetailTemporaryEntityUsingAccId);
			relations.Add(this.BudgetChartMasterChartMappingEntityUsingCtdAccid);
			relations.Add(this.BudgetChartTemplateDetEntityUsingAccId);
			relations.Add(this.BudgetChartTmplCostSplitUpMappingEntityUsingAccId);
			relations.Add(this.BudgetCompletionStatusEntityUsingAccId);
			relations.Add(this.BudgetCrewCostEntityUsingAccId);
			relations.Add(this.BudgetCrewOtherCrewCostEntityUsingAccId);
			relations.Add(this.BudgetCrewProjectedBudgetEntityUsingChdAccId);
			relations.Add(this.BudgetCrewProjectedBudgetEntityUsingCtdAccId);
			relations.Add(this.BudgetCrewProjectionPercentageEntityUsingAccId);
			relations.Add(this.BudgetCrewTrainingCostsEntityUsingAccId);
			relations.Add(this.BudgetDistributionDetailEntityUsingAccId);
			relations.Add(this.BudgetMasterVsOperationalCostDiffEntityUsingAccId);
			relations.Add(this.BudgetSummaryOperationalTotalEntityUsingAccId);
			relations.Add(this.BudgetSummaryOperationalTotalEntityUsingCtdaccId);
			relations.Add(this.BudgetSummaryTotalEntityUsingAccId);
			relations.Add(this.BudgetTechnicalCostEntityUsingAccId);
			relations.Add(this.BudgetTechnicalProjectedBudgetEntityUsingAccId);
			relations.Add(this.BudgetVictualingCostEntityUsingAccId);
			relations.Add(this.CmpGroupAssociateEntityUsingAccId);
			relations.Add(this.DefectWorkOrderEntityUsingAccId);
			relations.Add(this.EntInvCompRecoveryDetailEntityUsingErdAccId);
			relations.Add(this.ENTOrderLineEntityUsingAccId);
			relations.Add(this.ENTPurchOrderEntityUsingAccId);
			relations.Add(this.ENTPURCHPARTICULAREntityUsingAccIdServiceAccountCode);
			relations.Add(this.ENTPURCHPARTICULAREntityUsingAccIdSpareAccountCode);
			relations.Add(this.InventoryHistoryReasonEntityUsingCrAccId);
			relations.Add(this.InventoryHistoryReasonEntityUsingDrAccId);
			relations.Add(this.OrderLineEntityUsingAccId);
			relations.Add(this.PurchorderEntityUsingAccId);
			relations.Add(this.VesselGroupAccountEntityUsingAccId);
			relations.Add(this.VesparticularEntityUsingAccIdServiceAccountCode);
			relations.Add(this.VesparticularEntityUsingAccIdSpareAccountCode);
			relations.Add(this.VesselContractSupplierEntityUsingAccId);
			// The 50 ChartHeader entries each link a different ChartHeader column to AccId, so one
			// account can be referenced by several settings of the same chart header. As with the
			// other repeated targets, a query that combines two of these joins ChartHeader twice
			// and needs an alias per join.
			relations.Add(this.ChartHeaderEntityUsingChhAccAccruedCharges);
			relations.Add(this.ChartHeaderEntityUsingChhAccAccruedVoyExp);
			relations.Add(this.ChartHeaderEntityUsingChhAccAccruedWages);
			relations.Add(this.ChartHeaderEntityUsingChhAccAgentAccruals);
			relations.Add(this.ChartHeaderEntityUsingChhAccAgents);
			relations.Add(this.ChartHeaderEntityUsingChhAccagentsuspense);
			relations.Add(this.ChartHeaderEntityUsingChhAccBunkerInvent);
			relations.Add(this.ChartHeaderEntityUsingChhAccBunkerUsage);
			relations.Add(this.ChartHeaderEntityUsingChhAcccashaccrual);
			relations.Add(this.ChartHeaderEntityUsingChhAccCharges);
			relations.Add(this.ChartHeaderEntityUsingChhAccClearCob);
			relations.Add(this.ChartHeaderEntityUsingChhAccClientRecharge);
			relations.Add(this.ChartHeaderEntityUsingChhAccCreditors);
			relations.Add(this.ChartHeaderEntityUsingChhAcccrwintermediary);
			relations.Add(this.ChartHeaderEntityUsingChhAcccrwtaccrual);
			relations.Add(this.ChartHeaderEntityUsingChhAcccrwwaccrual);
			relations.Add(this.ChartHeaderEntityUsingChhAccDebtorControl);
			relations.Add(this.ChartHeaderEntityUsingChhAccDebtors);
			relations.Add(this.ChartHeaderEntityUsingChhAccdisbaccrual);
			relations.Add(this.ChartHeaderEntityUsingChhAccEntitySuspense);
			relations.Add(this.ChartHeaderEntityUsingChhAccExchDiff);
			relations.Add(this.ChartHeaderEntityUsingChhAccFreight);
			relations.Add(this.ChartHeaderEntityUsingChhAccGroupCrcontrol);
			relations.Add(this.ChartHeaderEntityUsingChhAccGroupDrcontrol);
			relations.Add(this.ChartHeaderEntityUsingChhAccGroupRecharge);
			relations.Add(this.ChartHeaderEntityUsingChhAccInterCmpBnkAcc);
			relations.Add(this.ChartHeaderEntityUsingChhAccInvAccr);
			relations.Add(this.ChartHeaderEntityUsingChhAccluboilinventory);
			relations.Add(this.ChartHeaderEntityUsingChhAccnonApprPurchase);
			relations.Add(this.ChartHeaderEntityUsingChhAccnonApprSales);
			relations.Add(this.ChartHeaderEntityUsingChhAccOrdAccr);
			relations.Add(this.ChartHeaderEntityUsingChhAccEarlyDiscount);
			relations.Add(this.ChartHeaderEntityUsingChhAccPackaging);
			relations.Add(this.ChartHeaderEntityUsingChhAccpaintinventory);
			relations.Add(this.ChartHeaderEntityUsingChhAccPfpayables);
			relations.Add(this.ChartHeaderEntityUsingChhPurchasePriceVariance);
			relations.Add(this.ChartHeaderEntityUsingChhAccRetEarn);
			relations.Add(this.ChartHeaderEntityUsingChhAccsafetyservice);
			relations.Add(this.ChartHeaderEntityUsingChhAccsafetystores);
			relations.Add(this.ChartHeaderEntityUsingChhAccsdryaccrual);
			relations.Add(this.ChartHeaderEntityUsingChhStock);
			relations.Add(this.ChartHeaderEntityUsingChhAcctax1);
			relations.Add(this.ChartHeaderEntityUsingChhAcctax2);
			relations.Add(this.ChartHeaderEntityUsingChhAcctax3);
			relations.Add(this.ChartHeaderEntityUsingChhUnrealizedGainLoss);
			relations.Add(this.ChartHeaderEntityUsingChhAccVatin);
			relations.Add(this.ChartHeaderEntityUsingChhAccVatout);
			relations.Add(this.ChartHeaderEntityUsingChhAccvesselcash);
			relations.Add(this.ChartHeaderEntityUsingChhAccVesselRecharge);
			relations.Add(this.ChartHeaderEntityUsingChhAccVoyagesIp);
			relations.Add(this.CurrencyEntityUsingCurId);
			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and AccountingBankEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - AccountingBank.AccId
		/// </summary>
		public virtual IEntityRelation AccountingBankEntityUsingAccId
		{
			// A new relation object is built on every read rather than cached. A caller can
			// therefore change the returned relation without affecting other readers of this
			// property.
			get
			{
				// OneToMany with AccountMaster as the start entity on the primary-key side, which
				// the final true records. "AccountingBanks" names the AccountMaster field that
				// this relation fills, and each relation in this class uses a different name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "AccountingBanks", true);
				// The join condition is AccountMaster.AccId = AccountingBank.AccId, with the
				// primary-key field first. Example: an account with AccId 12 relates to every
				// AccountingBank row whose AccId is 12.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, AccountingBankFields.AccId);

				// AccountMasterEntity is looked up with true and the related entity with false.
				// Every relation in this class keeps that pairing, whichever side AccountMaster
				// sits on.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				// AccountingBank fills the foreign-key slot because it carries the AccId column
				// that points back at the account.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountingBankEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and BudgetCrwGenericNodeCostEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - BudgetCrwGenericNodeCost.AccId
		/// </summary>
		public virtual IEntityRelation BudgetCrwGenericNodeCostEntityUsingAccId
		{
			get
			{
				// OneToMany onto BudgetCrwGenericNodeCost through AccId on both sides.
				// "BudgetCrwGenericNodeCosts" is the AccountMaster field that this relation fills.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwGenericNodeCosts", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetCrwGenericNodeCostFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwGenericNodeCostEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartDetail.AccId
		/// </summary>
		public virtual IEntityRelation ChartDetailEntityUsingAccId
		{
			get
			{
				// OneToMany onto ChartDetail, joined on AccId. An account with no ChartDetail rows
				// simply matches none.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ChartDetails", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartDetailFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartLinkDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartLinkDetail.AccId
		/// </summary>
		public virtual IEntityRelation ChartLinkDetailEntityUsingAccId
		{
			get
			{
				// OneToMany onto ChartLinkDetail, joined on AccId. "ChartLinkDetails" must not
				// clash with "ChartDetails" from the relation above.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ChartLinkDetails", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartLinkDetailFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartLinkDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and FnOcrRecoveryEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - FnOcrRecovery.AccId
		/// </summary>
		public virtual IEntityRelation FnOcrRecoveryEntityUsingAccId
		{
			get
			{
				// OneToMany onto FnOcrRecovery, joined on AccId. The mapped name is the irregular
				// plural "FnOcrRecoveries"; keep it as written.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnOcrRecoveries", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, FnOcrRecoveryFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnOcrRecoveryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and GeneralLedgerTransactionEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - GeneralLedgerTransaction.AccId
		/// </summary>
		public virtual IEntityRelation GeneralLedgerTransactionEntityUsingAccId
		{
			get
			{
				// OneToMany onto GeneralLedgerTransaction, joined on AccId. Example: every
				// transaction row whose AccId is 12 belongs to account 12.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "GeneralLedgerTransactions", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, GeneralLedgerTransactionFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and GeneralLedgerTransactionDetailRecoveryEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - GeneralLedgerTransactionDetailRecovery.AccId
		/// </summary>
		public virtual IEntityRelation GeneralLedgerTransactionDetailRecoveryEntityUsingAccId
		{
			get
			{
				// OneToMany onto GeneralLedgerTransactionDetailRecovery, joined on AccId and
				// mapped as "GeneralLedgerTransactionDetailRecoveries".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "GeneralLedgerTransactionDetailRecoveries", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, GeneralLedgerTransactionDetailRecoveryFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionDetailRecoveryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and InvoiceBasicServiceItemEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - InvoiceBasicServiceItem.AccId
		/// </summary>
		public virtual IEntityRelation InvoiceBasicServiceItemEntityUsingAccId
		{
			get
			{
				// OneToMany onto InvoiceBasicServiceItem, joined on AccId.
				// "InvoiceBasicServiceItems" is the AccountMaster field that this relation fills.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceBasicServiceItems", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, InvoiceBasicServiceItemFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceBasicServiceItemEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and InvoiceDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - InvoiceDetail.AccId
		/// </summary>
		public virtual IEntityRelation InvoiceDetailEntityUsingAccId
		{
			get
			{
				// OneToMany onto InvoiceDetail, joined on AccId. The recharge and temporary detail
				// entities below each have their own relation and name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceDetails", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, InvoiceDetailFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and InvoiceDetailRechargeEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - InvoiceDetailRecharge.AccId
		/// </summary>
		public virtual IEntityRelation InvoiceDetailRechargeEntityUsingAccId
		{
			get
			{
				// OneToMany onto InvoiceDetailRecharge, joined on AccId and mapped as
				// "InvoiceDetailRecharges".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceDetailRecharges", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, InvoiceDetailRechargeFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailRechargeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and InvoiceDetailTemporaryEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - InvoiceDetailTemporary.AccId
		/// </summary>
		public virtual IEntityRelation InvoiceDetailTemporaryEntityUsingAccId
		{
			get
			{
				// OneToMany onto InvoiceDetailTemporary, joined on AccId. The mapped name
				// "InvoiceDetailTemporaries" is separate from the vessel-side
				// "VessInvoiceDetailTemporaries".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceDetailTemporaries", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, InvoiceDetailTemporaryFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailTemporaryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and InvSRDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - InvSRDetail.ApAccId
		/// </summary>
		public virtual IEntityRelation InvSRDetailEntityUsingApAccId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvSRDetails", true);
				// The first of three InvSRDetail relations; this one joins through ApAccId. Its
				// mapped name "InvSRDetails" differs from the other two only by case and suffix,
				// so keep the exact spelling.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, InvSRDetailFields.ApAccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvSRDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and InvSRDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - InvSRDetail.ArAccId
		/// </summary>
		public virtual IEntityRelation InvSRDetailEntityUsingArAccId
		{
			get
			{
				// The mapped name "InvSrdetails1" keeps this relation apart from the ApAccId and
				// RcAccId relations to the same entity. The string must be kept exactly as
				// written, including its case.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvSrdetails1", true);
				// This relation joins through ArAccId. An InvSRDetail row can therefore reach one
				// account through ArAccId and a different one through ApAccId or RcAccId.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, InvSRDetailFields.ArAccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvSRDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and InvSRDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - InvSRDetail.RcAccId
		/// </summary>
		public virtual IEntityRelation InvSRDetailEntityUsingRcAccId
		{
			get
			{
				// The mapped name "InvSrdetails2" is the third name for the same target entity, so
				// it must not collide with "InvSRDetails" or "InvSrdetails1".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvSrdetails2", true);
				// This relation joins through RcAccId. Example: a row with RcAccId 7 links back to
				// the account whose AccId is 7, whatever its ApAccId and ArAccId hold.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, InvSRDetailFields.RcAccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvSRDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and VesselInvBasicServiceItemEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - VesselInvBasicServiceItem.AccId
		/// </summary>
		public virtual IEntityRelation VesselInvBasicServiceItemEntityUsingAccId
		{
			get
			{
				// OneToMany onto VesselInvBasicServiceItem, joined on AccId. It is separate from
				// the InvoiceBasicServiceItem relation, even though the names are similar.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselInvBasicServiceItems", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, VesselInvBasicServiceItemFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselInvBasicServiceItemEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and VesselProductAccountEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - VesselProductAccount.AccId
		/// </summary>
		public virtual IEntityRelation VesselProductAccountEntityUsingAccId
		{
			get
			{
				// OneToMany onto VesselProductAccount, joined on AccId and mapped as
				// "VesselProductAccounts".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselProductAccounts", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, VesselProductAccountFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselProductAccountEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and VessInvoiceDetailTemporaryEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - VessInvoiceDetailTemporary.AccId
		/// </summary>
		public virtual IEntityRelation VessInvoiceDetailTemporaryEntityUsingAccId
		{
			get
			{
				// OneToMany onto VessInvoiceDetailTemporary, joined on AccId. The entity name
				// starts with "Vess", and the mapped name follows it.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VessInvoiceDetailTemporaries", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, VessInvoiceDetailTemporaryFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceDetailTemporaryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and BudgetChartMasterChartMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - BudgetChartMasterChartMapping.CtdAccid
		/// </summary>
		public virtual IEntityRelation BudgetChartMasterChartMappingEntityUsingCtdAccid
		{
			get
			{
				// OneToMany onto BudgetChartMasterChartMapping; "BudgetChartMasterChartMappings"
				// is the collection filled on AccountMaster.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetChartMasterChartMappings", true);
				// The foreign-key column is CtdAccid, with a lower-case final d. Example: mapping
				// rows whose CtdAccid is 12 belong to the account whose AccId is 12.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetChartMasterChartMappingFields.CtdAccid);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartMasterChartMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and BudgetChartTemplateDetEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - BudgetChartTemplateDet.AccId
		/// </summary>
		public virtual IEntityRelation BudgetChartTemplateDetEntityUsingAccId
		{
			get
			{
				// OneToMany onto BudgetChartTemplateDet, joined on AccId.
				// "BudgetChartTemplateDets" is the AccountMaster field that this relation fills.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetChartTemplateDets", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetChartTemplateDetFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateDetEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and BudgetChartTmplCostSplitUpMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - BudgetChartTmplCostSplitUpMapping.AccId
		/// </summary>
		public virtual IEntityRelation BudgetChartTmplCostSplitUpMappingEntityUsingAccId
		{
			get
			{
				// OneToMany onto BudgetChartTmplCostSplitUpMapping, joined on AccId and mapped as
				// "BudgetChartTmplCostSplitUpMappings".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetChartTmplCostSplitUpMappings", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetChartTmplCostSplitUpMappingFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTmplCostSplitUpMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and BudgetCompletionStatusEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - BudgetCompletionStatus.AccId
		/// </summary>
		public virtual IEntityRelation BudgetCompletionStatusEntityUsingAccId
		{
			get
			{
				// OneToMany onto BudgetCompletionStatus, joined on AccId. The mapped name uses the
				// plural "BudgetCompletionStatuses".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCompletionStatuses", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetCompletionStatusFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCompletionStatusEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and BudgetCrewCostEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - BudgetCrewCost.AccId
		/// </summary>
		public virtual IEntityRelation BudgetCrewCostEntityUsingAccId
		{
			get
			{
				// OneToMany onto BudgetCrewCost, joined on AccId. It is separate from the other
				// crew cost relations below.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrewCosts", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetCrewCostFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewCostEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and BudgetCrewOtherCrewCostEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - BudgetCrewOtherCrewCost.AccId
		/// </summary>
		public virtual IEntityRelation BudgetCrewOtherCrewCostEntityUsingAccId
		{
			get
			{
				// OneToMany onto BudgetCrewOtherCrewCost, joined on AccId and mapped as
				// "BudgetCrewOtherCrewCosts".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrewOtherCrewCosts", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetCrewOtherCrewCostFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewOtherCrewCostEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and BudgetCrewProjectedBudgetEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - BudgetCrewProjectedBudget.ChdAccId
		/// </summary>
		public virtual IEntityRelation BudgetCrewProjectedBudgetEntityUsingChdAccId
		{
			get
			{
				// One of two BudgetCrewProjectedBudget relations; this one joins through ChdAccId.
				// The mapped name "BudgetCrewProjectedBudgetEntities" has no suffix, and the
				// CtdAccId relation adds "1" to it.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrewProjectedBudgetEntities", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetCrewProjectedBudgetFields.ChdAccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewProjectedBudgetEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and BudgetCrewProjectedBudgetEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - BudgetCrewProjectedBudget.CtdAccId
		/// </summary>
		public virtual IEntityRelation BudgetCrewProjectedBudgetEntityUsingCtdAccId
		{
			get
			{
				// "BudgetCrewProjectedBudgetEntities1" separates this relation from the ChdAccId
				// one. Using both in one query joins BudgetCrewProjectedBudget twice and needs an
				// alias for each join.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrewProjectedBudgetEntities1", true);
				// The join runs through CtdAccId, not AccId. A projected-budget row can point at
				// two different accounts, one through ChdAccId and one through CtdAccId.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetCrewProjectedBudgetFields.CtdAccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewProjectedBudgetEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and BudgetCrewProjectionPercentageEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - BudgetCrewProjectionPercentage.AccId
		/// </summary>
		public virtual IEntityRelation BudgetCrewProjectionPercentageEntityUsingAccId
		{
			get
			{
				// OneToMany onto BudgetCrewProjectionPercentage, joined on AccId. The mapped name
				// ends in "Entities", like the projected-budget names.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrewProjectionPercentageEntities", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetCrewProjectionPercentageFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewProjectionPercentageEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and BudgetCrewTrainingCostsEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - BudgetCrewTrainingCosts.AccId
		/// </summary>
		public virtual IEntityRelation BudgetCrewTrainingCostsEntityUsingAccId
		{
			get
			{
				// OneToMany onto BudgetCrewTrainingCosts, joined on AccId. Here the entity name is
				// already plural, and the mapped name is the same word.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrewTrainingCosts", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetCrewTrainingCostsFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewTrainingCostsEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and BudgetDistributionDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - BudgetDistributionDetail.AccId
		/// </summary>
		public virtual IEntityRelation BudgetDistributionDetailEntityUsingAccId
		{
			get
			{
				// OneToMany onto BudgetDistributionDetail, joined on AccId and mapped as
				// "BudgetDistributionDetails".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetDistributionDetails", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetDistributionDetailFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetDistributionDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and BudgetMasterVsOperationalCostDiffEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - BudgetMasterVsOperationalCostDiff.AccId
		/// </summary>
		public virtual IEntityRelation BudgetMasterVsOperationalCostDiffEntityUsingAccId
		{
			get
			{
				// OneToMany onto BudgetMasterVsOperationalCostDiff, joined on AccId.
				// "BudgetMasterVsOperationalCostDiffs" is the AccountMaster field that this
				// relation fills.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetMasterVsOperationalCostDiffs", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetMasterVsOperationalCostDiffFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetMasterVsOperationalCostDiffEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and BudgetSummaryOperationalTotalEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - BudgetSummaryOperationalTotal.AccId
		/// </summary>
		public virtual IEntityRelation BudgetSummaryOperationalTotalEntityUsingAccId
		{
			get
			{
				// One of two BudgetSummaryOperationalTotal relations; this one joins through that
				// entity's own AccId column.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetSummaryOperationalTotals", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetSummaryOperationalTotalFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSummaryOperationalTotalEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and BudgetSummaryOperationalTotalEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - BudgetSummaryOperationalTotal.CtdaccId
		/// </summary>
		public virtual IEntityRelation BudgetSummaryOperationalTotalEntityUsingCtdaccId
		{
			get
			{
				// The mapped name ends in an underscore, "BudgetSummaryOperationalTotals_", which
				// is the only thing separating it from the AccId relation's name. Keep the
				// underscore.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetSummaryOperationalTotals_", true);
				// The foreign-key field is spelled CtdaccId, with a lower-case a. The spelling
				// differs from CtdAccId on BudgetCrewProjectedBudget, so match each field name as
				// its own entity spells it.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetSummaryOperationalTotalFields.CtdaccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSummaryOperationalTotalEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and BudgetSummaryTotalEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - BudgetSummaryTotal.AccId
		/// </summary>
		public virtual IEntityRelation BudgetSummaryTotalEntityUsingAccId
		{
			get
			{
				// OneToMany onto BudgetSummaryTotal, joined on AccId. It is separate from the two
				// BudgetSummaryOperationalTotal relations above.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetSummaryTotals", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetSummaryTotalFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSummaryTotalEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and BudgetTechnicalCostEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - BudgetTechnicalCost.AccId
		/// </summary>
		public virtual IEntityRelation BudgetTechnicalCostEntityUsingAccId
		{
			get
			{
				// OneToMany onto BudgetTechnicalCost, joined on AccId and mapped as
				// "BudgetTechnicalCosts".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetTechnicalCosts", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetTechnicalCostFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalCostEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and BudgetTechnicalProjectedBudgetEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - BudgetTechnicalProjectedBudget.AccId
		/// </summary>
		public virtual IEntityRelation BudgetTechnicalProjectedBudgetEntityUsingAccId
		{
			get
			{
				// OneToMany onto BudgetTechnicalProjectedBudget, joined on AccId. It has a single
				// link, unlike the crew projected budget, which has two.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetTechnicalProjectedBudgets", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetTechnicalProjectedBudgetFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalProjectedBudgetEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and BudgetVictualingCostEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - BudgetVictualingCost.AccId
		/// </summary>
		public virtual IEntityRelation BudgetVictualingCostEntityUsingAccId
		{
			get
			{
				// OneToMany onto BudgetVictualingCost, joined on AccId and mapped as
				// "BudgetVictualingCosts".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetVictualingCosts", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetVictualingCostFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetVictualingCostEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and CmpGroupAssociateEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - CmpGroupAssociate.AccId
		/// </summary>
		public virtual IEntityRelation CmpGroupAssociateEntityUsingAccId
		{
			get
			{
				// OneToMany onto CmpGroupAssociate, joined on AccId. The mapped name
				// "CmpGroupAssociate" is kept as written, even though the relation can return many
				// rows.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CmpGroupAssociate", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, CmpGroupAssociateFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CmpGroupAssociateEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and DefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - DefectWorkOrder.AccId
		/// </summary>
		public virtual IEntityRelation DefectWorkOrderEntityUsingAccId
		{
			get
			{
				// OneToMany onto DefectWorkOrder, joined on AccId and mapped as
				// "DefectWorkOrders".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectWorkOrders", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, DefectWorkOrderFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and EntInvCompRecoveryDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - EntInvCompRecoveryDetail.ErdAccId
		/// </summary>
		public virtual IEntityRelation EntInvCompRecoveryDetailEntityUsingErdAccId
		{
			get
			{
				// OneToMany onto EntInvCompRecoveryDetail; "EntInvCompRecoveryDetails" is the name
				// of the AccountMaster field that this relation fills.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntInvCompRecoveryDetails", true);
				// The join uses ErdAccId on the related side, not AccId. It is the only link in
				// this class to that entity.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, EntInvCompRecoveryDetailFields.ErdAccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntInvCompRecoveryDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ENTOrderLineEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ENTOrderLine.AccId
		/// </summary>
		public virtual IEntityRelation ENTOrderLineEntityUsingAccId
		{
			get
			{
				// OneToMany onto ENTOrderLine, joined on AccId. It is separate from the OrderLine
				// relation further down.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTOrderLines", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ENTOrderLineFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderLineEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ENTPurchOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ENTPurchOrder.AccId
		/// </summary>
		public virtual IEntityRelation ENTPurchOrderEntityUsingAccId
		{
			get
			{
				// OneToMany onto ENTPurchOrder, joined on AccId. It is separate from the
				// Purchorder relation further down.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTPurchOrders", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ENTPurchOrderFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ENTPURCHPARTICULAREntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ENTPURCHPARTICULAR.AccIdServiceAccountCode
		/// </summary>
		public virtual IEntityRelation ENTPURCHPARTICULAREntityUsingAccIdServiceAccountCode
		{
			get
			{
				// One of two ENTPURCHPARTICULAR relations; this one uses the mapped name
				// "ENTPURCHPARTICULARs" and joins through AccIdServiceAccountCode.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTPURCHPARTICULARs", true);
				// A particular row can name one account in AccIdServiceAccountCode and a different
				// one in AccIdSpareAccountCode. Each column needs its own relation.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ENTPURCHPARTICULARFields.AccIdServiceAccountCode);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHPARTICULAREntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ENTPURCHPARTICULAREntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ENTPURCHPARTICULAR.AccIdSpareAccountCode
		/// </summary>
		public virtual IEntityRelation ENTPURCHPARTICULAREntityUsingAccIdSpareAccountCode
		{
			get
			{
				// The mapped name "Entpurchparticulars1" differs in case and suffix from
				// "ENTPURCHPARTICULARs". Keep both strings exactly as written so the two fields
				// stay distinct.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Entpurchparticulars1", true);
				// Joins through AccIdSpareAccountCode. Using this together with the service-code
				// relation in one query joins ENTPURCHPARTICULAR twice and needs aliases.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ENTPURCHPARTICULARFields.AccIdSpareAccountCode);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHPARTICULAREntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and InventoryHistoryReasonEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - InventoryHistoryReason.CrAccId
		/// </summary>
		public virtual IEntityRelation InventoryHistoryReasonEntityUsingCrAccId
		{
			get
			{
				// One of two InventoryHistoryReason relations; this one,
				// "InventoryHistoryReasons", joins through CrAccId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InventoryHistoryReasons", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, InventoryHistoryReasonFields.CrAccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InventoryHistoryReasonEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and InventoryHistoryReasonEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - InventoryHistoryReason.DrAccId
		/// </summary>
		public virtual IEntityRelation InventoryHistoryReasonEntityUsingDrAccId
		{
			get
			{
				// "InventoryHistoryReasons1" separates this relation from the CrAccId one. The
				// join runs through DrAccId, so one reason row can refer to two accounts.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InventoryHistoryReasons1", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, InventoryHistoryReasonFields.DrAccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InventoryHistoryReasonEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and OrderLineEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - OrderLine.AccId
		/// </summary>
		public virtual IEntityRelation OrderLineEntityUsingAccId
		{
			get
			{
				// OneToMany onto OrderLine, joined on AccId. "OrderLines" must not clash with
				// "ENTOrderLines".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderLines", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, OrderLineFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and PurchorderEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - Purchorder.AccId
		/// </summary>
		public virtual IEntityRelation PurchorderEntityUsingAccId
		{
			get
			{
				// OneToMany onto Purchorder, joined on AccId. The entity is spelled Purchorder,
				// and the mapped name follows as "Purchorders".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Purchorders", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, PurchorderFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and VesselGroupAccountEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - VesselGroupAccount.AccId
		/// </summary>
		public virtual IEntityRelation VesselGroupAccountEntityUsingAccId
		{
			get
			{
				// OneToMany onto VesselGroupAccount, joined on AccId and mapped as
				// "VesselGroupAccounts".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselGroupAccounts", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, VesselGroupAccountFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGroupAccountEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and VesparticularEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - Vesparticular.AccIdServiceAccountCode
		/// </summary>
		public virtual IEntityRelation VesparticularEntityUsingAccIdServiceAccountCode
		{
			get
			{
				// One of two Vesparticular relations; this one, "Vesparticulars", joins through
				// AccIdServiceAccountCode.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Vesparticulars", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, VesparticularFields.AccIdServiceAccountCode);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and VesparticularEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - Vesparticular.AccIdSpareAccountCode
		/// </summary>
		public virtual IEntityRelation VesparticularEntityUsingAccIdSpareAccountCode
		{
			get
			{
				// The mapped name ends in an underscore, "Vesparticulars_", to keep it apart from
				// "Vesparticulars". The join runs through AccIdSpareAccountCode.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Vesparticulars_", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, VesparticularFields.AccIdSpareAccountCode);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and VesselContractSupplierEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountMaster.AccId - VesselContractSupplier.AccId
		/// </summary>
		public virtual IEntityRelation VesselContractSupplierEntityUsingAccId
		{
			get
			{
				// OneToMany onto VesselContractSupplier, joined on AccId. It is the last
				// one-to-many relation before the ChartHeader group.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselContractSuppliers", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, VesselContractSupplierFields.AccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselContractSupplierEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccAccruedCharges
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccAccruedCharges
		{
			get
			{
				// The ChartHeader mapped names use the suffixes 0 through 45 once each, plus the
				// three names "ChartHeaderNonApprovedPurchase", "ChartHeaderNonApprovedSales" and
				// "ChartHeaderEarlyDiscount" and the bare "ChartHeader", which gives 50 distinct
				// names. A suffix is part of the name, not a position in the list. Keep each
				// string exactly as written, and take a number not yet used when adding a
				// relation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader0", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccAccruedCharges);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccAccruedVoyExp
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccAccruedVoyExp
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccAccruedVoyExp. Example: a header whose
				// ChhAccAccruedVoyExp is 12 links to account 12.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader1", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccAccruedVoyExp);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccAccruedWages
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccAccruedWages
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccAccruedWages, with the mapped name
				// "ChartHeader2".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader2", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccAccruedWages);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccAgentAccruals
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccAgentAccruals
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccAgentAccruals, with the mapped name
				// "ChartHeader3".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader3", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccAgentAccruals);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccAgents
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccAgents
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccAgents. It is separate from the
				// ChhAccagentsuspense link that follows.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader4", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccAgents);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccagentsuspense
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccagentsuspense
		{
			get
			{
				// OneToOne through ChhAccagentsuspense. The column's lower-case spelling must
				// match ChartHeaderFields exactly.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader5", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccagentsuspense);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccBunkerInvent
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccBunkerInvent
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccBunkerInvent, with the mapped name
				// "ChartHeader6".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader6", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccBunkerInvent);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccBunkerUsage
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccBunkerUsage
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccBunkerUsage, with the mapped name
				// "ChartHeader7".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader7", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccBunkerUsage);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAcccashaccrual
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAcccashaccrual
		{
			get
			{
				// OneToOne through ChhAcccashaccrual, which has three c's in a row. Keep the field
				// name exactly as ChartHeaderFields spells it.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader8", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAcccashaccrual);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccCharges
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccCharges
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccCharges. It is separate from
				// ChhAccAccruedCharges, which is "ChartHeader0".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader9", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccCharges);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccClearCob
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccClearCob
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccClearCob, with the mapped name
				// "ChartHeader10".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader10", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccClearCob);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccClientRecharge
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccClientRecharge
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccClientRecharge. The group and vessel
				// recharge columns each have their own relation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader11", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccClientRecharge);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccCreditors
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccCreditors
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccCreditors, with the mapped name
				// "ChartHeader12".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader12", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccCreditors);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAcccrwintermediary
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAcccrwintermediary
		{
			get
			{
				// The suffix here is 15, while the next two relations use 13 and 14. The suffixes
				// do not follow declaration order, so do not renumber them to match it.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader15", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAcccrwintermediary);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAcccrwtaccrual
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAcccrwtaccrual
		{
			get
			{
				// OneToOne through ChhAcccrwtaccrual with the suffix 13. It is declared after the
				// relation that uses 15.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader13", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAcccrwtaccrual);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAcccrwwaccrual
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAcccrwwaccrual
		{
			get
			{
				// OneToOne through ChhAcccrwwaccrual with the suffix 14. This closes the
				// out-of-order run of 15, 13, 14.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader14", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAcccrwwaccrual);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccDebtorControl
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccDebtorControl
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccDebtorControl. From here the suffixes
				// run in order again, starting at 16.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader16", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccDebtorControl);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccDebtors
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccDebtors
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccDebtors. It is separate from
				// ChhAccDebtorControl.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader17", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccDebtors);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccdisbaccrual
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccdisbaccrual
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccdisbaccrual, with the mapped name
				// "ChartHeader18".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader18", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccdisbaccrual);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccEntitySuspense
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccEntitySuspense
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccEntitySuspense. It is separate from the
				// agent suspense column.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader19", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccEntitySuspense);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccExchDiff
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccExchDiff
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccExchDiff, with the mapped name
				// "ChartHeader20".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader20", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccExchDiff);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccFreight
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccFreight
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccFreight, with the mapped name
				// "ChartHeader21".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader21", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccFreight);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccGroupCrcontrol
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccGroupCrcontrol
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccGroupCrcontrol. It is paired with
				// ChhAccGroupDrcontrol below, each with its own name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader22", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccGroupCrcontrol);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccGroupDrcontrol
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccGroupDrcontrol
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccGroupDrcontrol, with the mapped name
				// "ChartHeader23".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader23", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccGroupDrcontrol);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccGroupRecharge
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccGroupRecharge
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccGroupRecharge, with the mapped name
				// "ChartHeader24".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader24", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccGroupRecharge);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccInterCmpBnkAcc
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccInterCmpBnkAcc
		{
			get
			{
				// OneToOne through ChhAccInterCmpBnkAcc with the suffix 44, although it sits
				// between 24 and 25 in declaration order.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader44", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccInterCmpBnkAcc);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccInvAccr
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccInvAccr
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccInvAccr. The sequence resumes here with
				// 25.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader25", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccInvAccr);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccluboilinventory
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccluboilinventory
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccluboilinventory, with the mapped name
				// "ChartHeader26".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader26", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccluboilinventory);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccnonApprPurchase
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccnonApprPurchase
		{
			get
			{
				// OneToOne through ChhAccnonApprPurchase. It uses a descriptive mapped name
				// instead of a number.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeaderNonApprovedPurchase", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccnonApprPurchase);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccnonApprSales
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccnonApprSales
		{
			get
			{
				// OneToOne through ChhAccnonApprSales. Its descriptive name must stay different
				// from the purchase one above.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeaderNonApprovedSales", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccnonApprSales);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccOrdAccr
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccOrdAccr
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccOrdAccr, with the mapped name
				// "ChartHeader27".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader27", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccOrdAccr);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccEarlyDiscount
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccEarlyDiscount
		{
			get
			{
				// OneToOne through ChhAccEarlyDiscount, with the descriptive name
				// "ChartHeaderEarlyDiscount".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeaderEarlyDiscount", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccEarlyDiscount);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccPackaging
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccPackaging
		{
			get
			{
				// OneToOne through ChhAccPackaging with the suffix 43, which sits out of order
				// between 27 and 28.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader43", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccPackaging);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccpaintinventory
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccpaintinventory
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccpaintinventory, with the mapped name
				// "ChartHeader28".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader28", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccpaintinventory);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccPfpayables
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccPfpayables
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccPfpayables, with the mapped name
				// "ChartHeader29".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader29", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccPfpayables);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhPurchasePriceVariance
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhPurchasePriceVariance
		{
			get
			{
				// OneToOne through ChhPurchasePriceVariance with the suffix 41. The column name
				// has no "Acc" after "Chh".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader41", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhPurchasePriceVariance);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccRetEarn
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccRetEarn
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccRetEarn, with the mapped name
				// "ChartHeader30".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader30", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccRetEarn);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccsafetyservice
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccsafetyservice
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccsafetyservice. It is separate from
				// ChhAccsafetystores below.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader31", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccsafetyservice);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccsafetystores
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccsafetystores
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccsafetystores, with the mapped name
				// "ChartHeader32".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader32", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccsafetystores);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccsdryaccrual
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccsdryaccrual
		{
			get
			{
				// This relation takes the bare name "ChartHeader" without a suffix. It still
				// differs from every other mapped name in this class, which keeps the names
				// distinct.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccsdryaccrual);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhStock
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhStock
		{
			get
			{
				// OneToOne through ChhStock with the suffix 45, the highest one used. The column
				// name has no "Acc".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader45", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhStock);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAcctax1
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAcctax1
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAcctax1. The three tax columns take the
				// suffixes 33, 34 and 35 in order.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader33", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAcctax1);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAcctax2
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAcctax2
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAcctax2, with the mapped name
				// "ChartHeader34".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader34", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAcctax2);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAcctax3
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAcctax3
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAcctax3, with the mapped name
				// "ChartHeader35".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader35", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAcctax3);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhUnrealizedGainLoss
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhUnrealizedGainLoss
		{
			get
			{
				// OneToOne through ChhUnrealizedGainLoss with the suffix 42. Like ChhStock, the
				// column name has no "Acc".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader42", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhUnrealizedGainLoss);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccVatin
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccVatin
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccVatin. It is paired with ChhAccVatout
				// below as 36 and 37.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader36", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccVatin);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccVatout
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccVatout
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccVatout, with the mapped name
				// "ChartHeader37".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader37", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccVatout);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccvesselcash
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccvesselcash
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccvesselcash, with the mapped name
				// "ChartHeader38".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader38", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccvesselcash);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccVesselRecharge
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccVesselRecharge
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccVesselRecharge. It is separate from the
				// client and group recharge columns.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader39", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccVesselRecharge);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - ChartHeader.ChhAccVoyagesIp
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhAccVoyagesIp
		{
			get
			{
				// OneToOne onto ChartHeader through ChhAccVoyagesIp, with the mapped name
				// "ChartHeader40". It is the last ChartHeader link in the list.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChartHeader40", true);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartHeaderFields.ChhAccVoyagesIp);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountMasterEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields:
		/// Currency.CurId - AccountMaster.CurId
		/// </summary>
		public virtual IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				// This is the only relation here in which AccountMaster holds the foreign key
				// rather than the primary key. Many accounts can share one currency, so the type
				// is ManyToOne and the last argument is false. Every other relation in this class
				// passes true there, because AccountMaster, the start entity, sits on the
				// primary-key side. The mapped name "Currency" is singular because an account
				// refers to at most one Currency row.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Currency", false);
				// The field order is reversed from the other relations, because the primary-key
				// side always comes first in each pair of this class. So Currency.CurId precedes
				// AccountMaster.CurId. Example: an account whose CurId is 5 joins the Currency row
				// whose CurId is 5. Swapping the two fields would describe the relation backwards.
				relation.AddEntityFieldPair(CurrencyFields.CurId, AccountMasterFields.CurId);

				// The inheritance slots swap with the sides here, so Currency fills the
				// primary-key slot. AccountMasterEntity is still looked up with true and the other
				// entity with false, the same pairing used in every relation of this class. Keep
				// that pairing when a relation's sides are reversed.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				// AccountMaster goes in the foreign-key slot because its CurId column points at
				// Currency.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the sub type relation of the AccountMasterEntity for the given sub type entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name, which defines the relation.</param>
		/// <returns>IEntityRelation instance or null, if subTypeEntityName wasn't found.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always returns null, whatever name is passed, because this class declares no subtype
			// relation for AccountMaster. Callers must treat null as meaning no such relation.
			return null;
		}

		/// <summary>Gets the super type relation for this entity, which is a relation to the super type of this entity.</summary>
		/// <returns>IEntityRelation if this entity has a super type, or null otherwise.</returns>
		public virtual IEntityRelation GetSuperTypeRelation() 
		{
			// Always returns null, because this class declares no supertype for AccountMaster.
			return null; 
		}
	}
}
