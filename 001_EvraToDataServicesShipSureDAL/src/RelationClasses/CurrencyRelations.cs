using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Currency. </summary>
	public class CurrencyRelations
	{
		/// <summary>CTor</summary>
		public CurrencyRelations()
		{
		}

		/// <summary>Gets all relations of the CurrencyEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Builds a new list on every call, so callers may add to or remove from it without
			// affecting later calls. It holds one entry per relation property below: 41 where
			// Currency is the primary-key side, then the single relation where Currency holds the
			// foreign key (Country). A new relation property must also be added here, or code that
			// walks all relations of a currency will not see it.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AcccompanyEntityUsingCoyCurr);
			toReturn.Add(this.AccountMasterEntityUsingCurId);
			toReturn.Add(this.BankDetailEntityUsingCurId);
			toReturn.Add(this.ChartDetailEntityUsingCurId);
			toReturn.Add(this.ChartMasterDetailEntityUsingCurId);
			toReturn.Add(this.FNHOBMasterInvTemplateEntityUsingCurId);
			toReturn.Add(this.GeneralLedgerTransactionEntityUsingCurId);
			toReturn.Add(this.GeneralLedgerTransactionDetailRecoveryEntityUsingCurId);
			toReturn.Add(this.InvoiceBasicServiceItemEntityUsingCurId);
			// InvoiceCurrencyOverride points at Currency twice, through DstCurId and SrcCurId, so
			// both relations are listed. They are kept apart only by their field pairs and mapped
			// names.
			toReturn.Add(this.InvoiceCurrencyOverrideEntityUsingDstCurId);
			toReturn.Add(this.InvoiceCurrencyOverrideEntityUsingSrcCurId);
			toReturn.Add(this.InvoiceDetailEntityUsingCurId);
			toReturn.Add(this.InvoiceDetailRechargeEntityUsingCurId);
			toReturn.Add(this.InvoiceDetailTemporaryEntityUsingCurId);
			toReturn.Add(this.InvoiceHeaderTemporaryEntityUsingCurId);
			toReturn.Add(this.InvSRDetailEntityUsingCurId);
			toReturn.Add(this.VesselInvBasicServiceItemEntityUsingCurId);
			toReturn.Add(this.VessInvoiceDetailTemporaryEntityUsingCurId);
			toReturn.Add(this.VessInvoiceHeaderTemporaryEntityUsingCurId);
			toReturn.Add(this.BudgetBidRequestEntityUsingCurId);
			toReturn.Add(this.BudgetBudgetOptionEntityUsingCurId);
			toReturn.Add(this.BudgetCrwAssumpWageScaleHdrEntityUsingCurId);
			toReturn.Add(this.CatalogSupplierEntityUsingCurId);
			toReturn.Add(this.CatalogueDurationEntityUsingCurId);
			toReturn.Add(this.EntCatalogSupplierEntityUsingCurId);
			toReturn.Add(this.CmpcurrEntityUsingCurId);
			toReturn.Add(this.CrewTravelMainEntityUsingCurId);
			toReturn.Add(this.CrwTravelCostEntityUsingCurId);
			toReturn.Add(this.CurrencyHistoryEntityUsingCurId);
			toReturn.Add(this.DefectWorkOrderEntityUsingCurId);
			toReturn.Add(this.DrydockVarianceDetailEntityUsingCurId);
			toReturn.Add(this.PRLClientContributionRateEntityUsingCurId);
			toReturn.Add(this.PRLUnionFeeEntityUsingCurId);
			toReturn.Add(this.PpmTaskMappedRankEntityUsingCurId);
			toReturn.Add(this.WorkOrderHistoryEntityUsingCurId);
			toReturn.Add(this.PMSLibraryScheduleTaskMappedRankEntityUsingCurId);
			toReturn.Add(this.EntInvCompRecoveryDetailEntityUsingErdCurId);
			toReturn.Add(this.MakerLinkEntityUsingCurId);
			toReturn.Add(this.POSPortPlanningActivityEntityUsingCurId);
			toReturn.Add(this.VesselContractSupplierEntityUsingCurId);
			// The only one-to-one relation in the list. Every other relation from Currency to a
			// child record is one-to-many.
			toReturn.Add(this.SupplierOrderEntityUsingCurId);
			// The only relation in which Currency is the foreign-key side. It is built with the
			// field order and side flags reversed compared with the entries above.
			toReturn.Add(this.CountryEntityUsingCntId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and AcccompanyEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - Acccompany.CoyCurr</summary>
		public virtual IEntityRelation AcccompanyEntityUsingCoyCurr
		{
			// Each read creates a new relation object, so changes a caller makes to it do not
			// carry over to other callers.
			get
			{
				// The mapped name must match the name of the collection navigator on
				// CurrencyEntity that this relation fills. Renaming it here without renaming the
				// navigator breaks the link between them. The final true marks Currency as the
				// primary-key side, matching CurId being the first field of the pair below.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Acccompanies", true);
				// The primary-key field comes first and the foreign-key field second. Here the
				// Acccompany column is CoyCurr rather than CurId, so the pair names it explicitly.
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, AcccompanyFields.CoyCurr);
				// The entity names are passed as strings, so a renamed entity type is not caught
				// when the code compiles. The string must match the entity name the inheritance
				// provider knows.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and AccountMasterEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - AccountMaster.CurId</summary>
		public virtual IEntityRelation AccountMasterEntityUsingCurId
		{
			get
			{
				// Same pattern as above. The mapped name must match the collection navigator on
				// CurrencyEntity, and the pair lists Currency.CurId as the primary-key field
				// first.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "AccountMasters", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, AccountMasterFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and BankDetailEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - BankDetail.CurId</summary>
		public virtual IEntityRelation BankDetailEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BankDetails", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, BankDetailFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BankDetailEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and ChartDetailEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - ChartDetail.CurId</summary>
		public virtual IEntityRelation ChartDetailEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ChartDetails", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, ChartDetailFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartDetailEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and ChartMasterDetailEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - ChartMasterDetail.CurId</summary>
		public virtual IEntityRelation ChartMasterDetailEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ChartMasterDetails", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, ChartMasterDetailFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartMasterDetailEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and FNHOBMasterInvTemplateEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - FNHOBMasterInvTemplate.CurId</summary>
		public virtual IEntityRelation FNHOBMasterInvTemplateEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNHOBMasterInvTemplates", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, FNHOBMasterInvTemplateFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBMasterInvTemplateEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and GeneralLedgerTransactionEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - GeneralLedgerTransaction.CurId</summary>
		public virtual IEntityRelation GeneralLedgerTransactionEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "GeneralLedgerTransactions", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, GeneralLedgerTransactionFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and GeneralLedgerTransactionDetailRecoveryEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - GeneralLedgerTransactionDetailRecovery.CurId</summary>
		public virtual IEntityRelation GeneralLedgerTransactionDetailRecoveryEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "GeneralLedgerTransactionDetailRecoveries", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, GeneralLedgerTransactionDetailRecoveryFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionDetailRecoveryEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and InvoiceBasicServiceItemEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - InvoiceBasicServiceItem.CurId</summary>
		public virtual IEntityRelation InvoiceBasicServiceItemEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceBasicServiceItems", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, InvoiceBasicServiceItemFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceBasicServiceItemEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and InvoiceCurrencyOverrideEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - InvoiceCurrencyOverride.DstCurId</summary>
		public virtual IEntityRelation InvoiceCurrencyOverrideEntityUsingDstCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceCurrencyOverrides", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, InvoiceCurrencyOverrideFields.DstCurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceCurrencyOverrideEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and InvoiceCurrencyOverrideEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - InvoiceCurrencyOverride.SrcCurId</summary>
		public virtual IEntityRelation InvoiceCurrencyOverrideEntityUsingSrcCurId
		{
			get
			{
				// The trailing "1" keeps this mapped name distinct from
				// "InvoiceCurrencyOverrides", which the DstCurId relation already uses for the
				// same target entity. Two relations with the same mapped name would leave the
				// object-relational mapper unable to tell which navigator to fill.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceCurrencyOverrides1", true);
				// Source-currency link. Its field pair differs from the destination relation above
				// only in the foreign-key column.
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, InvoiceCurrencyOverrideFields.SrcCurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceCurrencyOverrideEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and InvoiceDetailEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - InvoiceDetail.CurId</summary>
		public virtual IEntityRelation InvoiceDetailEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceDetails", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, InvoiceDetailFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and InvoiceDetailRechargeEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - InvoiceDetailRecharge.CurId</summary>
		public virtual IEntityRelation InvoiceDetailRechargeEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceDetailRecharges", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, InvoiceDetailRechargeFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailRechargeEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and InvoiceDetailTemporaryEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - InvoiceDetailTemporary.CurId</summary>
		public virtual IEntityRelation InvoiceDetailTemporaryEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceDetailTemporaries", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, InvoiceDetailTemporaryFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailTemporaryEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and InvoiceHeaderTemporaryEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - InvoiceHeaderTemporary.CurId</summary>
		public virtual IEntityRelation InvoiceHeaderTemporaryEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceHeaderTemporaries", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, InvoiceHeaderTemporaryFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and InvSRDetailEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - InvSRDetail.CurId</summary>
		public virtual IEntityRelation InvSRDetailEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvSRDetails", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, InvSRDetailFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvSRDetailEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and VesselInvBasicServiceItemEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - VesselInvBasicServiceItem.CurId</summary>
		public virtual IEntityRelation VesselInvBasicServiceItemEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselInvBasicServiceItems", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, VesselInvBasicServiceItemFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselInvBasicServiceItemEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and VessInvoiceDetailTemporaryEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - VessInvoiceDetailTemporary.CurId</summary>
		public virtual IEntityRelation VessInvoiceDetailTemporaryEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VessInvoiceDetailTemporaries", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, VessInvoiceDetailTemporaryFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceDetailTemporaryEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and VessInvoiceHeaderTemporaryEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - VessInvoiceHeaderTemporary.CurId</summary>
		public virtual IEntityRelation VessInvoiceHeaderTemporaryEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VessInvoiceHeaderTemporaries", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, VessInvoiceHeaderTemporaryFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceHeaderTemporaryEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and BudgetBidRequestEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - BudgetBidRequest.CurId</summary>
		public virtual IEntityRelation BudgetBidRequestEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetBidRequests", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, BudgetBidRequestFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and BudgetBudgetOptionEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - BudgetBudgetOption.CurId</summary>
		public virtual IEntityRelation BudgetBudgetOptionEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetBudgetOptions", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, BudgetBudgetOptionFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and BudgetCrwAssumpWageScaleHdrEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - BudgetCrwAssumpWageScaleHdr.CurId</summary>
		public virtual IEntityRelation BudgetCrwAssumpWageScaleHdrEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwAssumpWageScaleHdrs", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, BudgetCrwAssumpWageScaleHdrFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleHdrEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and CatalogSupplierEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - CatalogSupplier.CurId</summary>
		public virtual IEntityRelation CatalogSupplierEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogSuppliers", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, CatalogSupplierFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSupplierEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and CatalogueDurationEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - CatalogueDuration.CurId</summary>
		public virtual IEntityRelation CatalogueDurationEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogueDurations", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, CatalogueDurationFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueDurationEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and EntCatalogSupplierEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - EntCatalogSupplier.CurId</summary>
		public virtual IEntityRelation EntCatalogSupplierEntityUsingCurId
		{
			get
			{
				// The mapped name is spelled "EntcatalogSuppliers" with a lower-case c, unlike the
				// property name. It has to stay exactly as the navigator on CurrencyEntity is
				// named, not be aligned with the property name.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntcatalogSuppliers", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, EntCatalogSupplierFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogSupplierEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and CmpcurrEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - Cmpcurr.CurId</summary>
		public virtual IEntityRelation CmpcurrEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Cmpcurrs", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, CmpcurrFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CmpcurrEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and CrewTravelMainEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - CrewTravelMain.CurId</summary>
		public virtual IEntityRelation CrewTravelMainEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewTravelMains", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, CrewTravelMainFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTravelMainEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and CrwTravelCostEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - CrwTravelCost.CurId</summary>
		public virtual IEntityRelation CrwTravelCostEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwTravelCosts", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, CrwTravelCostFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwTravelCostEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and CurrencyHistoryEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - CurrencyHistory.CurId</summary>
		public virtual IEntityRelation CurrencyHistoryEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CurrencyHistories", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, CurrencyHistoryFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyHistoryEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and DefectWorkOrderEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - DefectWorkOrder.CurId</summary>
		public virtual IEntityRelation DefectWorkOrderEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectWorkOrders", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, DefectWorkOrderFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and DrydockVarianceDetailEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - DrydockVarianceDetail.CurId</summary>
		public virtual IEntityRelation DrydockVarianceDetailEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DrydockVarianceDetails", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, DrydockVarianceDetailFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DrydockVarianceDetailEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and PRLClientContributionRateEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - PRLClientContributionRate.CurId</summary>
		public virtual IEntityRelation PRLClientContributionRateEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLClientContributionRates", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, PRLClientContributionRateFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientContributionRateEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and PRLUnionFeeEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - PRLUnionFee.CurId</summary>
		public virtual IEntityRelation PRLUnionFeeEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLUnionFees", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, PRLUnionFeeFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLUnionFeeEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and PpmTaskMappedRankEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - PpmTaskMappedRank.CurId</summary>
		public virtual IEntityRelation PpmTaskMappedRankEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmTaskMappedRanks", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, PpmTaskMappedRankFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmTaskMappedRankEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and WorkOrderHistoryEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - WorkOrderHistory.CurId</summary>
		public virtual IEntityRelation WorkOrderHistoryEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkOrderHistories", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, WorkOrderHistoryFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and PMSLibraryScheduleTaskMappedRankEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - PMSLibraryScheduleTaskMappedRank.CurId</summary>
		public virtual IEntityRelation PMSLibraryScheduleTaskMappedRankEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryScheduleTaskMappedRanks", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, PMSLibraryScheduleTaskMappedRankFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskMappedRankEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and EntInvCompRecoveryDetailEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - EntInvCompRecoveryDetail.ErdCurId</summary>
		public virtual IEntityRelation EntInvCompRecoveryDetailEntityUsingErdCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntInvCompRecoveryDetails", true);
				// The foreign-key column on this entity is ErdCurId, not CurId, which is why the
				// property name ends in ErdCurId.
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, EntInvCompRecoveryDetailFields.ErdCurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntInvCompRecoveryDetailEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and MakerLinkEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - MakerLink.CurId</summary>
		public virtual IEntityRelation MakerLinkEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MakerLinks", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, MakerLinkFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MakerLinkEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and POSPortPlanningActivityEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - POSPortPlanningActivity.CurId</summary>
		public virtual IEntityRelation POSPortPlanningActivityEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSPortPlanningActivities", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, POSPortPlanningActivityFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSPortPlanningActivityEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and VesselContractSupplierEntity over the 1:N relation they have, using the relation between the fields: Currency.CurId - VesselContractSupplier.CurId</summary>
		public virtual IEntityRelation VesselContractSupplierEntityUsingCurId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselContractSuppliers", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, VesselContractSupplierFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselContractSupplierEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and SupplierOrderEntity over the 1:1 relation they have, using the relation between the fields: Currency.CurId - SupplierOrder.CurId</summary>
		public virtual IEntityRelation SupplierOrderEntityUsingCurId
		{
			get
			{
				// A one-to-one relation, so the mapped name is singular and refers to a single
				// related entity rather than a collection. Currency is still the primary-key side.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "SupplierOrder", true);
				toReturn.AddEntityFieldPair(CurrencyFields.CurId, SupplierOrderFields.CurId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierOrderEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyEntity and CountryEntity over the m:1 relation they have, using the relation between the fields: Currency.CntId - Country.CntId</summary>
		public virtual IEntityRelation CountryEntityUsingCntId
		{
			get
			{
				// A many-to-one relation seen from Currency. The mapped name is singular, and
				// false marks Currency as the foreign-key side, not the primary-key side.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Country", false);
				// The pair again lists the primary-key field first, so Country.CntId precedes
				// Currency.CntId. Swapping them would join in the wrong direction.
				toReturn.AddEntityFieldPair(CountryFields.CntId, CurrencyFields.CntId);
				// The flags are the opposite of those in the relations above because Country, not
				// Currency, is the primary-key side here.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", true);
				return toReturn;
			}
		}

		/// <summary>Gets the relation object for a specific sub-type relation, ending in an instance of 'entityName'. Used for prefetch path logic.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null for every name, so prefetch paths find no sub-type relation from
			// Currency, whatever argument is passed.
			return null;
		}
		
		/// <summary>Gets the relation object for the sub type relation hierarchy which represents the super-type relations it has. Used for prefetch path logic.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Returns null, so prefetch logic finds no super-type relation for Currency.
			return null;
		}
	}
}
