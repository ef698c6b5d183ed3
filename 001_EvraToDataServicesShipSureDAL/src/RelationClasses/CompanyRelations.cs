/*
 * Describes, for the LLBLGen Pro runtime, how CompanyEntity joins to related entities through its
 * CmpId key. Each relation property here builds a fresh one-to-many EntityRelation on every read.
 * It sets a navigator alias, pairs Company.CmpId with the foreign key field on the other entity,
 * and attaches inheritance info for the primary-key side (Company) and the foreign-key side.
 * GetAllRelations reads a fixed sequence of such properties and collects the results into a new
 * list, so each call yields independent relation objects. The class holds no state, so any
 * instance behaves the same as another.
 */
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{	
	/// <summary>Implements the relations factory for the entity: Company. </summary>
	public partial class CompanyRelations
	{		
		/// <summary>CTor</summary>
		public CompanyRelations()
		{
		}
	
		/// <summary>Gets all relations of the CompanyEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so a caller may add or remove entries without
			// affecting later calls or other callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Each entry comes from reading a property getter, which constructs a new relation
			// object. The list order follows the order of these Add calls, and nothing removes
			// duplicates.
			toReturn.Add(this.FNHOBMasterInvCustMappingEntityUsingCustomerCmpId);
			toReturn.Add(this.FNHOBMasterInvTemplateEntityUsingSrcCmpId);
			// When the same related entity is reached through several foreign key fields, each one
			// is a separate property and a separate entry. Here GeneralLedgerTransaction is linked
			// once by CmpId and once by GltRechargeToCmpId.
			toReturn.Add(this.GeneralLedgerTransactionEntityUsingCmpId);
			toReturn.Add(this.GeneralLedgerTransactionEntityUsingGltRechargeToCmpId);
			toReturn.Add(this.GeneralLedgerTransactionDetailRecoveryEntityUsingGlrRecoverFromCmpId);
			toReturn.Add(this.InterCompanySettlementValidationEntityUsingCmpId);
			// InvCfgIndirect appears twice, via CliCmpId and DstCmpId. The getters give these the
			// aliases InvCfgIndirects and InvCfgIndirects1 so the two navigators do not share a
			// name.
			toReturn.Add(this.InvCfgIndirectEntityUsingCliCmpId);
			toReturn.Add(this.InvCfgIndirectEntityUsingDstCmpId);
			toReturn.Add(this.InvoiceCompanyLogoEntityUsingCmpId);
			toReturn.Add(this.InvoiceDetailRechargeEntityUsingIdrRecoverFromCmpId);
			// The two InvoiceHeader relations use the aliases InvoiceHeader and InvoiceHeaders.
			// One is keyed on InvoiceHeader.CmpId and the other on InhDebtorCode, which is also
			// paired with Company.CmpId.
			toReturn.Add(this.InvoiceHeaderEntityUsingCmpId);
			toReturn.Add(this.InvoiceHeaderEntityUsingInhDebtorCode);
			// Three InvoiceHeaderTemporary relations follow, told apart by CliCmpId, DstCmpId and
			// SrcCmpId, each with its own alias.
			toReturn.Add(this.InvoiceHeaderTemporaryEntityUsingCliCmpId);
			toReturn.Add(this.InvoiceHeaderTemporaryEntityUsingDstCmpId);
			toReturn.Add(this.InvoiceHeaderTemporaryEntityUsingSrcCmpId);
			toReturn.Add(this.InvoiceMemoEntityUsingImeToCompanyId);
			toReturn.Add(this.InvoiceTemporaryMemoEntityUsingIhmToCompanyId);
			toReturn.Add(this.VesselProductAccountEntityUsingCmpId);
			toReturn.Add(this.VessInvoiceHeaderTemporaryEntityUsingDstCmpId);
			toReturn.Add(this.VessInvoiceHeaderTemporaryEntityUsingSrcCmpId);
			toReturn.Add(this.BudgetBidRequestEntityUsingCmpId);
			toReturn.Add(this.BudgetSfMappingCompanyEntityUsingCmpId);
			toReturn.Add(this.CatalogSupplierEntityUsingCmpId);
			toReturn.Add(this.CatalogueSupplierEntityUsingCmpId);
			toReturn.Add(this.EntCatalogSupplierEntityUsingCmpId);
			toReturn.Add(this.CmpAttachedEntityUsingCmpId);
			toReturn.Add(this.CmpAuditLogEntityUsingCmpId);
			toReturn.Add(this.CmpcurrEntityUsingCmpId);
			// CmpGroupAssociate is added under two distinct properties, and both entries are kept
			// as separate joins.
			toReturn.Add(this.CmpGroupAssociateEntityUsingCmpAssociate);
			toReturn.Add(this.CmpGroupAssociateEntityUsingCmpId);
			toReturn.Add(this.CompanyBankEntityUsingCmpId);
			toReturn.Add(this.CompanyCertificateEntityUsingCmpId);
			toReturn.Add(this.CompanyContactEntityUsingCmpId);
			toReturn.Add(this.CompanyPaymentEntityUsingCmpId);
			toReturn.Add(this.CompanyVettingDetailEntityUsingCmpId);
			toReturn.Add(this.CompanyVettingTitleAuditLogEntityUsingCmpId);
			toReturn.Add(this.CompservEntityUsingCmpId);
			toReturn.Add(this.CompServStagingEntityUsingCmpId);
			toReturn.Add(this.VettingRequestEntityUsingCmpId);
			toReturn.Add(this.CompanyAttributeMappingEntityUsingCmpId);
			toReturn.Add(this.CompanyPortEntityUsingCmpId);
			toReturn.Add(this.CrewAgentDetailEntityUsingCmpId);
			toReturn.Add(this.CrewClientUserMapEntityUsingCmpId);
			toReturn.Add(this.CrewContractingCompanyEntityUsingCccConCmpCmpId);
			toReturn.Add(this.CrewContractingCompanyEntityUsingCccOwnerCmpId);
			toReturn.Add(this.CrewContractSigningManagerEntityUsingCmpId);
			toReturn.Add(this.CrewHOBReportRuleEntityUsingCmpId);
			toReturn.Add(this.CrewIncompatibleCompanyEntityUsingCmpId);
			toReturn.Add(this.CrewLineupEntityUsingLnpAgent);
			// CrewPersonalDetail is added under seven distinct properties in a row, one per Add
			// call, and each stays a separate entry.
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwCrewManagementOff);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwCrewSupplyOffice);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwOwnerPool);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwShipManagementOff);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwSecondedOffice);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwSourceId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrw3rdPartyAgent);
			toReturn.Add(this.CrewPersonalNoteEntityUsingCrnOffice);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetCrwCmpId);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetVesClient);
			toReturn.Add(this.CrewServiceDetailExtensionEntityUsingExtCrewManagementOff);
			toReturn.Add(this.CrewTrainingNeedEntityUsingCmpId);
			toReturn.Add(this.CrewVesselBerthAccessEntityUsingCmpId);
			toReturn.Add(this.UserCrewTrackerEntityUsingCmpId);
			toReturn.Add(this.CrewAppraisalFormMappedClientEntityUsingCmpId);
			toReturn.Add(this.EnvmanAdvnotificationheaderEntityUsingCmpIdPortAgency);
			toReturn.Add(this.EnvmanInadportheaderEntityUsingCmpId);
			toReturn.Add(this.PRLClientEntityUsingCmpId);
			toReturn.Add(this.PRLPayCenterSigningCompanyMappingEntityUsingCmpId);
			toReturn.Add(this.PPMLandingFormDetailEntityUsingCmpIdFwdTo);
			toReturn.Add(this.PPMLandingFormDetailEntityUsingCmpIdLandedWith);
			toReturn.Add(this.PpmscheduleTaskExtraInfoEntityUsingCmpId);
			toReturn.Add(this.PPMSpareSerialNumberDetailEntityUsingCmpIdRentedFrom);
			toReturn.Add(this.PpmworkOrderHistoryExtraInfoEntityUsingCmpId);
			toReturn.Add(this.VesInventoryExtraInfoEntityUsingCmpIdRentedFrom);
			toReturn.Add(this.PmslibraryPartsConsumableEntityUsingCmpIdRentedFrom);
			toReturn.Add(this.PMSLibraryScheduleTaskEntityUsingCmpId);
			toReturn.Add(this.DeliveryAddressEntityUsingCmpId);
			toReturn.Add(this.ENTPurchOrderEntityUsingCmpId);
			toReturn.Add(this.ENTPURCHPARTICULAREntityUsingCmpIdServiceDefaultSupplier);
			toReturn.Add(this.ENTPURCHPARTICULAREntityUsingCmpIdSpareDefaultSupplier);
			toReturn.Add(this.ENTSupOrderEntityUsingCmpId);
			toReturn.Add(this.OrderNoteEntityUsingMorToCompanyId);
			toReturn.Add(this.PurchasingTrackerEntityUsingCmpId);
			toReturn.Add(this.PurchCompanyComplianceDetailEntityUsingCmpId);
			toReturn.Add(this.PURCHCompanyCreditDaysDiscountEntityUsingCmpId);
			// PURCHInsuranceHullMachinery is added five times here, once per distinct property.
			toReturn.Add(this.PURCHInsuranceHullMachineryEntityUsingCmpIdHmlead);
			toReturn.Add(this.PURCHInsuranceHullMachineryEntityUsingCmpIdIvlead);
			toReturn.Add(this.PURCHInsuranceHullMachineryEntityUsingCmpIdLoHlead);
			toReturn.Add(this.PURCHInsuranceHullMachineryEntityUsingCmpIdReInsured);
			toReturn.Add(this.PURCHInsuranceHullMachineryEntityUsingCmpIdWarLead);
			toReturn.Add(this.PURCHInsurancePiclubEntityUsingCmpIdFdclub);
			toReturn.Add(this.PURCHInsurancePiclubEntityUsingCmpIdPilead);
			toReturn.Add(this.PurchorderEntityUsingCmpId);
			toReturn.Add(this.PURCHSmartSplitApplicableVesselEntityUsingCmpIdFrtCarrier);
			toReturn.Add(this.PURCHVesselInsuranceEntityUsingPviClientCmpId);
			toReturn.Add(this.PURCHVesselInsuranceEntityUsingCmpIdBroker);
			toReturn.Add(this.SupplierEntityUsingCmpId);
			toReturn.Add(this.SupplierOrderEntityUsingCmpId);
			toReturn.Add(this.TechnicalDocumentEntityUsingSourceId);
			toReturn.Add(this.WebUserIdEntityUsingUsrOffice);
			toReturn.Add(this.ReportSetupEntityUsingCmpId);
			toReturn.Add(this.UserDetailEntityUsingUsrOffice);
			toReturn.Add(this.UserDetailEntityUsingCmpId);
			toReturn.Add(this.CharterEntityUsingChtCharterer);
			toReturn.Add(this.ClientPortfolioEntityUsingCmpId);
			toReturn.Add(this.InspectionEntityUsingCmpId);
			toReturn.Add(this.MakerLinkEntityUsingPurchOffice);
			toReturn.Add(this.MakerLinkEntityUsingSupplierId);
			toReturn.Add(this.MakerLinkEntityUsingTechOffice);
			toReturn.Add(this.PosBunkerEntityUsingPbnAgentDetail);
			toReturn.Add(this.PoscargoEntityUsingCmpIdCharterer);
			toReturn.Add(this.POSPortPlanningActivityEntityUsingCmpIdAgent);
			toReturn.Add(this.VescertificateEntityUsingScrIssuedById);
			toReturn.Add(this.VescertmasterEntityUsingCrtIssuedBy);
			toReturn.Add(this.VesCrewProfileEntityUsingCmpIdInvoiceCompany);
			toReturn.Add(this.VesDryDockIwsdetailEntityUsingCmpIdYard);
			toReturn.Add(this.VesparticularEntityUsingCmpIdServiceDefaultSupplier);
			toReturn.Add(this.VesparticularEntityUsingCmpIdSpareDefaultSupplier);
			toReturn.Add(this.VesPaymentCardManagementEntityUsingVcmOwnerGroup);
			// Vessel is added under seven distinct properties in a row.
			toReturn.Add(this.VesselEntityUsingVesRespOff);
			toReturn.Add(this.VesselEntityUsingVesClassSociety);
			toReturn.Add(this.VesselEntityUsingVesSecondClassSociety);
			toReturn.Add(this.VesselEntityUsingVesPiclub);
			toReturn.Add(this.VesselEntityUsingVesOwnerGrp);
			toReturn.Add(this.VesselEntityUsingVesRegowner);
			toReturn.Add(this.VesselEntityUsingVesYardBuiltId);
			toReturn.Add(this.VesselCommunicationEntityUsingComProvider);
			toReturn.Add(this.VesselContractSupplierEntityUsingVcsCmpId);
			toReturn.Add(this.VesselExtraInfoEntityUsingVesInsFddclub);
			toReturn.Add(this.VesselExtraInfoEntityUsingVesInsHmlead);
			toReturn.Add(this.VesselExtraInfoEntityUsingVesInsBroker);
			// VesselManagementDetail is added under six distinct properties in a row.
			toReturn.Add(this.VesselManagementDetailEntityUsingCmpId);
			toReturn.Add(this.VesselManagementDetailEntityUsingWelnerenContractCompany);
			toReturn.Add(this.VesselManagementDetailEntityUsingWelnerenGroupEffectiveClient);
			toReturn.Add(this.VesselManagementDetailEntityUsingWelnerenBenOwner);
			toReturn.Add(this.VesselManagementDetailEntityUsingWelnerenOwner);
			toReturn.Add(this.VesselManagementDetailEntityUsingWelnerenRegOwner);
			toReturn.Add(this.VesselOfficeServiceEntityUsingCmpId);
			toReturn.Add(this.VesselUserEntityUsingCmpId);
			toReturn.Add(this.POSVesselPrimaryCharterDetailEntityUsingCmpIdTcclient);
			toReturn.Add(this.POSVesselPrimaryCharterDetailEntityUsingCmpIdTcdocholder);
			toReturn.Add(this.POSVesselPrimaryCharterDetailEntityUsingCmpIdTcenergyMajor);
			toReturn.Add(this.CrewPersonalDetailsTempEntityUsingCmpId);
			toReturn.Add(this.AcccompanyEntityUsingCmpCoyId);
			toReturn.Add(this.VessaccompEntityUsingVccCmpid);
			toReturn.Add(this.ContractSupplierEntityUsingCmpId);
			toReturn.Add(this.PurchSupplierCategoryMappingEntityUsingCmpId);
			toReturn.Add(this.SupplierAssessmentEntityUsingCmpId);
			toReturn.Add(this.SupplierCommodityEntityUsingCmpId);
			toReturn.Add(this.InspectionOMVScreeningEntityUsingOmvCmpId);
			toReturn.Add(this.CountryEntityUsingCntId);
			// The caller receives the only reference to this list. Its length equals the number of
			// Add calls above.
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and FNHOBMasterInvCustMappingEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - FNHOBMasterInvCustMapping.CustomerCmpId</summary>
		public virtual IEntityRelation FNHOBMasterInvCustMappingEntityUsingCustomerCmpId
		{
			// There is no backing field. Every read allocates a new EntityRelation, so changes a
			// caller makes to the returned object do not reach other reads or GetAllRelations.
			get
			{
				// The relation is OneToMany with Company as the start entity.
				// FNHOBMasterInvCustMappings is the navigator alias for the collection side. true
				// is passed as the third argument, as in every getter in this file.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FNHOBMasterInvCustMappings", true);
				// The pair order is primary key first, foreign key second: Company.CmpId on the
				// one side and FNHOBMasterInvCustMapping.CustomerCmpId on the many side. A join
				// therefore matches rows whose CustomerCmpId equals the company's CmpId.
				relation.AddEntityFieldPair(CompanyFields.CmpId, FNHOBMasterInvCustMappingFields.CustomerCmpId);
				// Inheritance info is looked up by entity name from the shared singleton provider.
				// The PK side (Company) is queried with true and the FK side on the next line with
				// false, the same pattern every getter here follows.
				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBMasterInvCustMappingEntity", false);
			
				
				// The result is not cached, so a second read of this property yields a different
				// object with the same settings.
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and FNHOBMasterInvTemplateEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - FNHOBMasterInvTemplate.SrcCmpId</summary>
		public virtual IEntityRelation FNHOBMasterInvTemplateEntityUsingSrcCmpId
		{
			get
			{
				// FNHOBMasterInvTemplates is the collection alias on Company. This join uses
				// SrcCmpId rather than a column named CmpId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FNHOBMasterInvTemplates", true);
				// For a company with CmpId 10, this relation matches FNHOBMasterInvTemplate rows
				// whose SrcCmpId is 10.
				relation.AddEntityFieldPair(CompanyFields.CmpId, FNHOBMasterInvTemplateFields.SrcCmpId);
				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				// The lookup is keyed only by this string, so it must spell the target entity's
				// name exactly as the provider knows it.
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBMasterInvTemplateEntity", false);
			
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and GeneralLedgerTransactionEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - GeneralLedgerTransaction.CmpId</summary>
		public virtual IEntityRelation GeneralLedgerTransactionEntityUsingCmpId
		{
			get
			{
				// This relation gets the plain plural alias. The second relation to the same
				// entity, next, uses the suffixed alias GeneralLedgerTransactions_.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "GeneralLedgerTransactions", true);
				// Both sides of this pair are columns named CmpId, one on each entity.
				relation.AddEntityFieldPair(CompanyFields.CmpId, GeneralLedgerTransactionFields.CmpId);
				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", false);
			
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and GeneralLedgerTransactionEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - GeneralLedgerTransaction.GltRechargeToCmpId</summary>
		public virtual IEntityRelation GeneralLedgerTransactionEntityUsingGltRechargeToCmpId
		{
			get
			{
				// The trailing underscore keeps this alias distinct from the CmpId-based relation
				// to the same entity. Renaming either alias changes the navigator name the runtime
				// uses for that collection.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "GeneralLedgerTransactions_", true);
				// The pair order is the same as in the other getters: Company.CmpId is the PK side
				// and GltRechargeToCmpId is the FK side.
				relation.AddEntityFieldPair(CompanyFields.CmpId, GeneralLedgerTransactionFields.GltRechargeToCmpId);
				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", false);
			
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and GeneralLedgerTransactionDetailRecoveryEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - GeneralLedgerTransactionDetailRecovery.GlrRecoverFromCmpId</summary>
		public virtual IEntityRelation GeneralLedgerTransactionDetailRecoveryEntityUsingGlrRecoverFromCmpId
		{
			get
			{
				// GeneralLedgerTransactionDetailRecoveries is the collection alias for rows whose
				// GlrRecoverFromCmpId points at this company.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "GeneralLedgerTransactionDetailRecoveries", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, GeneralLedgerTransactionDetailRecoveryFields.GlrRecoverFromCmpId);
				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionDetailRecoveryEntity", false);
			
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and InterCompanySettlementValidationEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - InterCompanySettlementValidation.CmpId</summary>
		public virtual IEntityRelation InterCompanySettlementValidationEntityUsingCmpId
		{
			get
			{
				// This is the only relation here to InterCompanySettlementValidation, and it joins
				// on that entity's own CmpId column.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InterCompanySettlementValidations", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, InterCompanySettlementValidationFields.CmpId);
				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InterCompanySettlementValidationEntity", false);
			
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and InvCfgIndirectEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - InvCfgIndirect.CliCmpId</summary>
		public virtual IEntityRelation InvCfgIndirectEntityUsingCliCmpId
		{
			get
			{
				// This is the first of two relations to InvCfgIndirect, and it takes the
				// unsuffixed alias.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InvCfgIndirects", true);
				// The join matches InvCfgIndirect.CliCmpId to Company.CmpId.
				relation.AddEntityFieldPair(CompanyFields.CmpId, InvCfgIndirectFields.CliCmpId);
				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvCfgIndirectEntity", false);
			
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and InvCfgIndirectEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - InvCfgIndirect.DstCmpId</summary>
		public virtual IEntityRelation InvCfgIndirectEntityUsingDstCmpId
		{
			get
			{
				// The suffix 1 separates this DstCmpId-based alias from InvCfgIndirects above.
				// Both relations request the same FK-side inheritance info because the target
				// entity is the same.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InvCfgIndirects1", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, InvCfgIndirectFields.DstCmpId);
				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvCfgIndirectEntity", false);
			
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and InvoiceCompanyLogoEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - InvoiceCompanyLogo.CmpId</summary>
		public virtual IEntityRelation InvoiceCompanyLogoEntityUsingCmpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InvoiceCompanyLogos", true);
				// The join is on InvoiceCompanyLogo.CmpId. Because the relation is one-to-many, a
				// company may match zero, one or many logo rows.
				relation.AddEntityFieldPair(CompanyFields.CmpId, InvoiceCompanyLogoFields.CmpId);
				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceCompanyLogoEntity", false);
			
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and InvoiceDetailRechargeEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - InvoiceDetailRecharge.IdrRecoverFromCmpId</summary>
		public virtual IEntityRelation InvoiceDetailRechargeEntityUsingIdrRecoverFromCmpId
		{
			get
			{
				// The alias InvoiceDetailRecharges names the collection reached through
				// IdrRecoverFromCmpId, paired on the next line.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InvoiceDetailRecharges", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, InvoiceDetailRechargeFields.IdrRecoverFromCmpId);
				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailRechargeEntity", false);
			
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and InvoiceHeaderEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - InvoiceHeader.CmpId</summary>
		public virtual IEntityRelation InvoiceHeaderEntityUsingCmpId
		{
			get
			{
				// This alias is the singular InvoiceHeader, kept apart from InvoiceHeaders, which
				// the InhDebtorCode relation next uses.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InvoiceHeader", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, InvoiceHeaderFields.CmpId);
				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", false);
			
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and InvoiceHeaderEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - InvoiceHeader.InhDebtorCode</summary>
		public virtual IEntityRelation InvoiceHeaderEntityUsingInhDebtorCode
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InvoiceHeaders", true);
				// InhDebtorCode is paired with Company.CmpId, so a join matches invoice headers
				// whose debtor code holds the company's CmpId. For example, CmpId 10 matches
				// InhDebtorCode 10.
				relation.AddEntityFieldPair(CompanyFields.CmpId, InvoiceHeaderFields.InhDebtorCode);
				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", false);
			
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and InvoiceHeaderTemporaryEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - InvoiceHeaderTemporary.CliCmpId</summary>
		public virtual IEntityRelation InvoiceHeaderTemporaryEntityUsingCliCmpId
		{
			get
			{
				// This is the first of three relations to InvoiceHeaderTemporary. It keeps the
				// plain plural alias, while the DstCmpId and SrcCmpId relations after it carry
				// descriptive suffixes.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InvoiceHeaderTemporaries", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, InvoiceHeaderTemporaryFields.CliCmpId);
				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);
			
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and InvoiceHeaderTemporaryEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - InvoiceHeaderTemporary.DstCmpId</summary>
		public virtual IEntityRelation InvoiceHeaderTemporaryEntityUsingDstCmpId
		{
			get
			{
				// This alias ends in DestinationCompany and pairs with the SourceCompany alias of
				// the SrcCmpId relation, so the navigators have distinct names.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InvoiceHeaderTemporariesDestinationCompany", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, InvoiceHeaderTemporaryFields.DstCmpId);
				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);
			
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and InvoiceHeaderTemporaryEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - InvoiceHeaderTemporary.SrcCmpId</summary>
		public virtual IEntityRelation InvoiceHeaderTemporaryEntityUsingSrcCmpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InvoiceHeaderTemporariesSourceCompany", true);
				// This matches InvoiceHeaderTemporary rows whose SrcCmpId equals the company's
				// CmpId.
				relation.AddEntityFieldPair(CompanyFields.CmpId, InvoiceHeaderTemporaryFields.SrcCmpId);
				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);
			
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and InvoiceMemoEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - InvoiceMemo.ImeToCompanyId</summary>
		public virtual IEntityRelation InvoiceMemoEntityUsingImeToCompanyId
		{
			get
			{
				// InvoiceMemos collects memos whose ImeToCompanyId references this company. It is
				// the last relation getter in this file.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InvoiceMemos", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, InvoiceMemoFields.ImeToCompanyId);
				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceMemoEntity", false);
			
				
				// As with every getter here, the caller owns this newly built relation.
				return relation;
			}
		}
		


		#endregion

	}
}
