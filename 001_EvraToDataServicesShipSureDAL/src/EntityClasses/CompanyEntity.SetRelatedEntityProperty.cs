/*
 * Attaches one related entity to a Company entity, choosing the target member from a relation name
 * given as a string. For a few names the entity is assigned to a single reference property. For
 * every other listed name, the named collection property is cast to CollectionCore<T> and the
 * entity is appended with Add. Any name not listed is handed on unchanged to
 * OnSetRelatedEntityProperty. The only state involved is the entity's own relation properties, and
 * each call touches at most one of them. Nothing here depends on call order, but each collection
 * property must return an object that really is a CollectionCore of the matching element type.
 */
using System.Xml.Serialization;
using System.Security.Permissions;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Entity class which represents the entity 'Company'.<br/><br/></summary>
	public partial class CompanyEntity : CommonEntityBase
	{
		/// <summary> Sets the related entity property to the entity specified. If the propertyName is not found, the request is forwarded to the base class.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The switch compares the string exactly and is case-sensitive, so "country" or
			// "Country " matches nothing and falls to the default branch. A null propertyName also
			// matches no case and goes to default. Each case ends in break, so exactly one branch
			// runs per call.
			switch(propertyName)
			{
				// Single-valued relation: the entity is assigned rather than added, so each call
				// sets the property again. If entity is null, the reference cast passes null
				// through to the setter. If entity is some other entity type, the cast throws
				// InvalidCastException and the property is not assigned.
				case "Country": {  Country = (CountryEntity)entity; break;}
				// The pattern shared by all the collection cases below works in three steps. It
				// reads the property, casts it to CollectionCore<T>, then casts the entity to T
				// and calls Add. The collection cast is evaluated first. If the entity cast then
				// throws, Add is never reached and the collection is unchanged.
				case "FNHOBMasterInvCustMappings": {  ((CollectionCore<FNHOBMasterInvCustMappingEntity>)FNHOBMasterInvCustMappings).Add((FNHOBMasterInvCustMappingEntity)entity); break;}
				case "FNHOBMasterInvTemplates": {  ((CollectionCore<FNHOBMasterInvTemplateEntity>)FNHOBMasterInvTemplates).Add((FNHOBMasterInvTemplateEntity)entity); break;}
				// GeneralLedgerTransactionEntity can go to two collections. The string alone
				// decides which one: "GeneralLedgerTransactions" adds here, while the next case,
				// with its trailing underscore, adds to a separate collection.
				case "GeneralLedgerTransactions": {  ((CollectionCore<GeneralLedgerTransactionEntity>)GeneralLedgerTransactions).Add((GeneralLedgerTransactionEntity)entity); break;}
				// The trailing underscore is part of the key. A caller must pass it exactly to
				// reach this collection instead of the one above.
				case "GeneralLedgerTransactions_": {  ((CollectionCore<GeneralLedgerTransactionEntity>)GeneralLedgerTransactions_).Add((GeneralLedgerTransactionEntity)entity); break;}
				case "GeneralLedgerTransactionDetailRecoveries": {  ((CollectionCore<GeneralLedgerTransactionDetailRecoveryEntity>)GeneralLedgerTransactionDetailRecoveries).Add((GeneralLedgerTransactionDetailRecoveryEntity)entity); break;}
				case "InterCompanySettlementValidations": {  ((CollectionCore<InterCompanySettlementValidationEntity>)InterCompanySettlementValidations).Add((InterCompanySettlementValidationEntity)entity); break;}
				// "InvCfgIndirects" and "InvCfgIndirects1" both take InvCfgIndirectEntity. For
				// example, passing "InvCfgIndirects1" with an entity x adds x only to
				// InvCfgIndirects1, never to this collection.
				case "InvCfgIndirects": {  ((CollectionCore<InvCfgIndirectEntity>)InvCfgIndirects).Add((InvCfgIndirectEntity)entity); break;}
				case "InvCfgIndirects1": {  ((CollectionCore<InvCfgIndirectEntity>)InvCfgIndirects1).Add((InvCfgIndirectEntity)entity); break;}
				case "InvoiceCompanyLogos": {  ((CollectionCore<InvoiceCompanyLogoEntity>)InvoiceCompanyLogos).Add((InvoiceCompanyLogoEntity)entity); break;}
				case "InvoiceDetailRecharges": {  ((CollectionCore<InvoiceDetailRechargeEntity>)InvoiceDetailRecharges).Add((InvoiceDetailRechargeEntity)entity); break;}
				// The key is singular, but the code treats it as a collection and calls Add,
				// unlike the assigned Country case. "InvoiceHeader" and "InvoiceHeaders" are two
				// distinct collections of InvoiceHeaderEntity.
				case "InvoiceHeader": {  ((CollectionCore<InvoiceHeaderEntity>)InvoiceHeader).Add((InvoiceHeaderEntity)entity); break;}
				case "InvoiceHeaders": {  ((CollectionCore<InvoiceHeaderEntity>)InvoiceHeaders).Add((InvoiceHeaderEntity)entity); break;}
				// Three keys route InvoiceHeaderTemporaryEntity: this one, the DestinationCompany
				// one and the SourceCompany one. The caller's string picks which collection grows.
				case "InvoiceHeaderTemporaries": {  ((CollectionCore<InvoiceHeaderTemporaryEntity>)InvoiceHeaderTemporaries).Add((InvoiceHeaderTemporaryEntity)entity); break;}
				case "InvoiceHeaderTemporariesDestinationCompany": {  ((CollectionCore<InvoiceHeaderTemporaryEntity>)InvoiceHeaderTemporariesDestinationCompany).Add((InvoiceHeaderTemporaryEntity)entity); break;}
				case "InvoiceHeaderTemporariesSourceCompany": {  ((CollectionCore<InvoiceHeaderTemporaryEntity>)InvoiceHeaderTemporariesSourceCompany).Add((InvoiceHeaderTemporaryEntity)entity); break;}
				case "InvoiceMemos": {  ((CollectionCore<InvoiceMemoEntity>)InvoiceMemos).Add((InvoiceMemoEntity)entity); break;}
				case "InvoiceTemporaryMemos": {  ((CollectionCore<InvoiceTemporaryMemoEntity>)InvoiceTemporaryMemos).Add((InvoiceTemporaryMemoEntity)entity); break;}
				case "VesselProductAccounts": {  ((CollectionCore<VesselProductAccountEntity>)VesselProductAccounts).Add((VesselProductAccountEntity)entity); break;}
				// "VessInvoiceHeaderTemporaries" and the "1"-suffixed key on the next line are
				// separate collections of the same entity type.
				case "VessInvoiceHeaderTemporaries": {  ((CollectionCore<VessInvoiceHeaderTemporaryEntity>)VessInvoiceHeaderTemporaries).Add((VessInvoiceHeaderTemporaryEntity)entity); break;}
				case "VessInvoiceHeaderTemporaries1": {  ((CollectionCore<VessInvoiceHeaderTemporaryEntity>)VessInvoiceHeaderTemporaries1).Add((VessInvoiceHeaderTemporaryEntity)entity); break;}
				case "BudgetBidRequests": {  ((CollectionCore<BudgetBidRequestEntity>)BudgetBidRequests).Add((BudgetBidRequestEntity)entity); break;}
				case "BudgetSfMappingCompanies": {  ((CollectionCore<BudgetSfMappingCompanyEntity>)BudgetSfMappingCompanies).Add((BudgetSfMappingCompanyEntity)entity); break;}
				case "CatalogSuppliers": {  ((CollectionCore<CatalogSupplierEntity>)CatalogSuppliers).Add((CatalogSupplierEntity)entity); break;}
				// "CatalogueSuppliers" and "CatalogSuppliers" differ in spelling and element type.
				// Each must be passed exactly as written here.
				case "CatalogueSuppliers": {  ((CollectionCore<CatalogueSupplierEntity>)CatalogueSuppliers).Add((CatalogueSupplierEntity)entity); break;}
				// The key uses a lowercase "c" ("Entcatalog") while the entity type is
				// EntCatalogSupplierEntity. Only the key's exact spelling matters for matching.
				case "EntcatalogSuppliers": {  ((CollectionCore<EntCatalogSupplierEntity>)EntcatalogSuppliers).Add((EntCatalogSupplierEntity)entity); break;}
				case "CmpAttached": {  ((CollectionCore<CmpAttachedEntity>)CmpAttached).Add((CmpAttachedEntity)entity); break;}
				// The key and the element type have different names: "CompanyAuditLogs" holds
				// CmpAuditLogEntity. The switch matches on the key, not on the entity's type name.
				case "CompanyAuditLogs": {  ((CollectionCore<CmpAuditLogEntity>)CompanyAuditLogs).Add((CmpAuditLogEntity)entity); break;}
				case "Cmpcurrs": {  ((CollectionCore<CmpcurrEntity>)Cmpcurrs).Add((CmpcurrEntity)entity); break;}
				// CmpGroupAssociateEntity has two targets. The plain key adds here, and
				// "CmpGroupAssociatesRoot" adds to its own collection.
				case "CmpGroupAssociates": {  ((CollectionCore<CmpGroupAssociateEntity>)CmpGroupAssociates).Add((CmpGroupAssociateEntity)entity); break;}
				case "CmpGroupAssociatesRoot": {  ((CollectionCore<CmpGroupAssociateEntity>)CmpGroupAssociatesRoot).Add((CmpGroupAssociateEntity)entity); break;}
				case "CompanyBanks": {  ((CollectionCore<CompanyBankEntity>)CompanyBanks).Add((CompanyBankEntity)entity); break;}
				case "CompanyCertificates": {  ((CollectionCore<CompanyCertificateEntity>)CompanyCertificates).Add((CompanyCertificateEntity)entity); break;}
				case "CompanyContacts": {  ((CollectionCore<CompanyContactEntity>)CompanyContacts).Add((CompanyContactEntity)entity); break;}
				case "CompanyPayments": {  ((CollectionCore<CompanyPaymentEntity>)CompanyPayments).Add((CompanyPaymentEntity)entity); break;}
				case "CompanyVettingDetails": {  ((CollectionCore<CompanyVettingDetailEntity>)CompanyVettingDetails).Add((CompanyVettingDetailEntity)entity); break;}
				case "CompanyVettingTitleAuditLogs": {  ((CollectionCore<CompanyVettingTitleAuditLogEntity>)CompanyVettingTitleAuditLogs).Add((CompanyVettingTitleAuditLogEntity)entity); break;}
				case "Compservs": {  ((CollectionCore<CompservEntity>)Compservs).Add((CompservEntity)entity); break;}
				case "CompServStagings": {  ((CollectionCore<CompServStagingEntity>)CompServStagings).Add((CompServStagingEntity)entity); break;}
				case "VettingRequests": {  ((CollectionCore<VettingRequestEntity>)VettingRequests).Add((VettingRequestEntity)entity); break;}
				case "CompanyAttributeMappings": {  ((CollectionCore<CompanyAttributeMappingEntity>)CompanyAttributeMappings).Add((CompanyAttributeMappingEntity)entity); break;}
				case "CompanyPorts": {  ((CollectionCore<CompanyPortEntity>)CompanyPorts).Add((CompanyPortEntity)entity); break;}
				case "CrewAgentDetails": {  ((CollectionCore<CrewAgentDetailEntity>)CrewAgentDetails).Add((CrewAgentDetailEntity)entity); break;}
				case "CrewClientUserMaps": {  ((CollectionCore<CrewClientUserMapEntity>)CrewClientUserMaps).Add((CrewClientUserMapEntity)entity); break;}
				// "CrewContractingCompanies" and "CrewContractingCompanies1" are separate
				// collections of CrewContractingCompanyEntity.
				case "CrewContractingCompanies": {  ((CollectionCore<CrewContractingCompanyEntity>)CrewContractingCompanies).Add((CrewContractingCompanyEntity)entity); break;}
				case "CrewContractingCompanies1": {  ((CollectionCore<CrewContractingCompanyEntity>)CrewContractingCompanies1).Add((CrewContractingCompanyEntity)entity); break;}
				case "CrewContractSigningManagers": {  ((CollectionCore<CrewContractSigningManagerEntity>)CrewContractSigningManagers).Add((CrewContractSigningManagerEntity)entity); break;}
				case "CrewHOBReportRules": {  ((CollectionCore<CrewHOBReportRuleEntity>)CrewHOBReportRules).Add((CrewHOBReportRuleEntity)entity); break;}
				case "CrewIncompatibleCompanies": {  ((CollectionCore<CrewIncompatibleCompanyEntity>)CrewIncompatibleCompanies).Add((CrewIncompatibleCompanyEntity)entity); break;}
				case "CrewLineup": {  ((CollectionCore<CrewLineupEntity>)CrewLineup).Add((CrewLineupEntity)entity); break;}
				// Lines from here to the ThirdPartyAgent case give seven keys that all take
				// CrewPersonalDetailEntity. The same entity object could be added to any of them,
				// depending only on the string passed.
				case "CrewPersonalDetails": {  ((CollectionCore<CrewPersonalDetailEntity>)CrewPersonalDetails).Add((CrewPersonalDetailEntity)entity); break;}
				case "CrewPersonalDetails1": {  ((CollectionCore<CrewPersonalDetailEntity>)CrewPersonalDetails1).Add((CrewPersonalDetailEntity)entity); break;}
				case "CrewPersonalDetails2": {  ((CollectionCore<CrewPersonalDetailEntity>)CrewPersonalDetails2).Add((CrewPersonalDetailEntity)entity); break;}
				case "CrewPersonalDetails3": {  ((CollectionCore<CrewPersonalDetailEntity>)CrewPersonalDetails3).Add((CrewPersonalDetailEntity)entity); break;}
				// The suffixed keys keep their exact mixed spellings.
				// "CrewPersonalDetailCoordinatingOffice" has no plural "s", unlike
				// "CrewPersonalDetailsThirdPartyAgent" two lines down.
				case "CrewPersonalDetailCoordinatingOffice": {  ((CollectionCore<CrewPersonalDetailEntity>)CrewPersonalDetailCoordinatingOffice).Add((CrewPersonalDetailEntity)entity); break;}
				case "CrewPersonalDetailDirectEmployment": {  ((CollectionCore<CrewPersonalDetailEntity>)CrewPersonalDetailDirectEmployment).Add((CrewPersonalDetailEntity)entity); break;}
				case "CrewPersonalDetailsThirdPartyAgent": {  ((CollectionCore<CrewPersonalDetailEntity>)CrewPersonalDetailsThirdPartyAgent).Add((CrewPersonalDetailEntity)entity); break;}
				case "CrewPersonalNote": {  ((CollectionCore<CrewPersonalNoteEntity>)CrewPersonalNote).Add((CrewPersonalNoteEntity)entity); break;}
				// "CrewServiceDetails" and "CrewServiceDetail" differ by one letter but are two
				// different collections. Both hold CrewServiceDetailEntity.
				case "CrewServiceDetails": {  ((CollectionCore<CrewServiceDetailEntity>)CrewServiceDetails).Add((CrewServiceDetailEntity)entity); break;}
				case "CrewServiceDetail": {  ((CollectionCore<CrewServiceDetailEntity>)CrewServiceDetail).Add((CrewServiceDetailEntity)entity); break;}
				case "CrewServiceDetailExtensions": {  ((CollectionCore<CrewServiceDetailExtensionEntity>)CrewServiceDetailExtensions).Add((CrewServiceDetailExtensionEntity)entity); break;}
				case "CrewTrainingNeeds": {  ((CollectionCore<CrewTrainingNeedEntity>)CrewTrainingNeeds).Add((CrewTrainingNeedEntity)entity); break;}
				case "CrewVesselBerthAccesses": {  ((CollectionCore<CrewVesselBerthAccessEntity>)CrewVesselBerthAccesses).Add((CrewVesselBerthAccessEntity)entity); break;}
				case "UserCrewTrackers": {  ((CollectionCore<UserCrewTrackerEntity>)UserCrewTrackers).Add((UserCrewTrackerEntity)entity); break;}
				case "CrewAppraisalFormMappedClients": {  ((CollectionCore<CrewAppraisalFormMappedClientEntity>)CrewAppraisalFormMappedClients).Add((CrewAppraisalFormMappedClientEntity)entity); break;}
				case "EnvmanAdvnotificationheaders": {  ((CollectionCore<EnvmanAdvnotificationheaderEntity>)EnvmanAdvnotificationheaders).Add((EnvmanAdvnotificationheaderEntity)entity); break;}
				case "EnvmanInadportheaders": {  ((CollectionCore<EnvmanInadportheaderEntity>)EnvmanInadportheaders).Add((EnvmanInadportheaderEntity)entity); break;}
				case "PRLClients": {  ((CollectionCore<PRLClientEntity>)PRLClients).Add((PRLClientEntity)entity); break;}
				case "PRLPayCenterSigningCompanyMappings": {  ((CollectionCore<PRLPayCenterSigningCompanyMappingEntity>)PRLPayCenterSigningCompanyMappings).Add((PRLPayCenterSigningCompanyMappingEntity)entity); break;}
				// "PPMLandingFormDetails" and "PpmlandingFormDetails1" differ in letter case as
				// well as the suffix. Since matching is case-sensitive, each reaches only its own
				// collection.
				case "PPMLandingFormDetails": {  ((CollectionCore<PPMLandingFormDetailEntity>)PPMLandingFormDetails).Add((PPMLandingFormDetailEntity)entity); break;}
				case "PpmlandingFormDetails1": {  ((CollectionCore<PPMLandingFormDetailEntity>)PpmlandingFormDetails1).Add((PPMLandingFormDetailEntity)entity); break;}
				case "PpmscheduleTaskExtraInfos": {  ((CollectionCore<PpmscheduleTaskExtraInfoEntity>)PpmscheduleTaskExtraInfos).Add((PpmscheduleTaskExtraInfoEntity)entity); break;}
				case "PPMSpareSerialNumberDetails": {  ((CollectionCore<PPMSpareSerialNumberDetailEntity>)PPMSpareSerialNumberDetails).Add((PPMSpareSerialNumberDetailEntity)entity); break;}
				case "PpmworkOrderHistoryExtraInfos": {  ((CollectionCore<PpmworkOrderHistoryExtraInfoEntity>)PpmworkOrderHistoryExtraInfos).Add((PpmworkOrderHistoryExtraInfoEntity)entity); break;}
				case "VesInventoryExtraInfos": {  ((CollectionCore<VesInventoryExtraInfoEntity>)VesInventoryExtraInfos).Add((VesInventoryExtraInfoEntity)entity); break;}
				case "PmslibraryPartsConsumables": {  ((CollectionCore<PmslibraryPartsConsumableEntity>)PmslibraryPartsConsumables).Add((PmslibraryPartsConsumableEntity)entity); break;}
				case "PMSLibraryScheduleTasks": {  ((CollectionCore<PMSLibraryScheduleTaskEntity>)PMSLibraryScheduleTasks).Add((PMSLibraryScheduleTaskEntity)entity); break;}
				// The singular name is still a collection here, so entities are appended rather
				// than assigned.
				case "DeliveryAddress": {  ((CollectionCore<DeliveryAddressEntity>)DeliveryAddress).Add((DeliveryAddressEntity)entity); break;}
				case "ENTPurchOrders": {  ((CollectionCore<ENTPurchOrderEntity>)ENTPurchOrders).Add((ENTPurchOrderEntity)entity); break;}
				// "ENTPURCHPARTICULARs" and "Entpurchparticulars1" both take
				// ENTPURCHPARTICULAREntity. The casing of each key must be reproduced exactly.
				case "ENTPURCHPARTICULARs": {  ((CollectionCore<ENTPURCHPARTICULAREntity>)ENTPURCHPARTICULARs).Add((ENTPURCHPARTICULAREntity)entity); break;}
				case "Entpurchparticulars1": {  ((CollectionCore<ENTPURCHPARTICULAREntity>)Entpurchparticulars1).Add((ENTPURCHPARTICULAREntity)entity); break;}
				case "ENTSupOrders": {  ((CollectionCore<ENTSupOrderEntity>)ENTSupOrders).Add((ENTSupOrderEntity)entity); break;}
				case "OrderNotes": {  ((CollectionCore<OrderNoteEntity>)OrderNotes).Add((OrderNoteEntity)entity); break;}
				case "PurchasingTrackers": {  ((CollectionCore<PurchasingTrackerEntity>)PurchasingTrackers).Add((PurchasingTrackerEntity)entity); break;}
				case "PurchCompanyComplianceDetails": {  ((CollectionCore<PurchCompanyComplianceDetailEntity>)PurchCompanyComplianceDetails).Add((PurchCompanyComplianceDetailEntity)entity); break;}
				case "PURCHCompanyCreditDaysDiscounts": {  ((CollectionCore<PURCHCompanyCreditDaysDiscountEntity>)PURCHCompanyCreditDaysDiscounts).Add((PURCHCompanyCreditDaysDiscountEntity)entity); break;}
				// Five keys, through the WarLead case, route PURCHInsuranceHullMachineryEntity.
				// Note that "PURCHInsuranceHullMachineryLOHLead" uses "Machinery" where the others
				// use "Machineries".
				case "PURCHInsuranceHullMachineriesHMLead": {  ((CollectionCore<PURCHInsuranceHullMachineryEntity>)PURCHInsuranceHullMachineriesHMLead).Add((PURCHInsuranceHullMachineryEntity)entity); break;}
				case "PURCHInsuranceHullMachineriesIVLead": {  ((CollectionCore<PURCHInsuranceHullMachineryEntity>)PURCHInsuranceHullMachineriesIVLead).Add((PURCHInsuranceHullMachineryEntity)entity); break;}
				case "PURCHInsuranceHullMachineryLOHLead": {  ((CollectionCore<PURCHInsuranceHullMachineryEntity>)PURCHInsuranceHullMachineryLOHLead).Add((PURCHInsuranceHullMachineryEntity)entity); break;}
				case "PURCHInsuranceHullMachineriesReInsured": {  ((CollectionCore<PURCHInsuranceHullMachineryEntity>)PURCHInsuranceHullMachineriesReInsured).Add((PURCHInsuranceHullMachineryEntity)entity); break;}
				case "PURCHInsuranceHullMachineriesWarLead": {  ((CollectionCore<PURCHInsuranceHullMachineryEntity>)PURCHInsuranceHullMachineriesWarLead).Add((PURCHInsuranceHullMachineryEntity)entity); break;}
				// The two PURCHInsurancePiclubEntity keys, FDClub and PILead, feed separate
				// collections.
				case "PURCHInsurancePiclubsFDClub": {  ((CollectionCore<PURCHInsurancePiclubEntity>)PURCHInsurancePiclubsFDClub).Add((PURCHInsurancePiclubEntity)entity); break;}
				case "PURCHInsurancePiclubsPILead": {  ((CollectionCore<PURCHInsurancePiclubEntity>)PURCHInsurancePiclubsPILead).Add((PURCHInsurancePiclubEntity)entity); break;}
				case "Purchorders": {  ((CollectionCore<PurchorderEntity>)Purchorders).Add((PurchorderEntity)entity); break;}
				case "PURCHSmartSplitApplicableVessels": {  ((CollectionCore<PURCHSmartSplitApplicableVesselEntity>)PURCHSmartSplitApplicableVessels).Add((PURCHSmartSplitApplicableVesselEntity)entity); break;}
				// "PURCHVesselInsurances" and "PURCHVesselInsurancesBroker" are two collections of
				// PURCHVesselInsuranceEntity.
				case "PURCHVesselInsurances": {  ((CollectionCore<PURCHVesselInsuranceEntity>)PURCHVesselInsurances).Add((PURCHVesselInsuranceEntity)entity); break;}
				case "PURCHVesselInsurancesBroker": {  ((CollectionCore<PURCHVesselInsuranceEntity>)PURCHVesselInsurancesBroker).Add((PURCHVesselInsuranceEntity)entity); break;}
				case "Suppliers": {  ((CollectionCore<SupplierEntity>)Suppliers).Add((SupplierEntity)entity); break;}
				case "SupplierOrder": {  ((CollectionCore<SupplierOrderEntity>)SupplierOrder).Add((SupplierOrderEntity)entity); break;}
				case "TechnicalDocuments": {  ((CollectionCore<TechnicalDocumentEntity>)TechnicalDocuments).Add((TechnicalDocumentEntity)entity); break;}
				case "WebUserIds": {  ((CollectionCore<WebUserIdEntity>)WebUserIds).Add((WebUserIdEntity)entity); break;}
				case "ReportSetups": {  ((CollectionCore<ReportSetupEntity>)ReportSetups).Add((ReportSetupEntity)entity); break;}
				case "UserDetails": {  ((CollectionCore<UserDetailEntity>)UserDetails).Add((UserDetailEntity)entity); break;}
				// The trailing underscore separates this collection from "UserDetails" on the
				// previous line. Both take UserDetailEntity.
				case "UserDetails_": {  ((CollectionCore<UserDetailEntity>)UserDetails_).Add((UserDetailEntity)entity); break;}
				case "Charter": {  ((CollectionCore<CharterEntity>)Charter).Add((CharterEntity)entity); break;}
				case "ClientPortfolios": {  ((CollectionCore<ClientPortfolioEntity>)ClientPortfolios).Add((ClientPortfolioEntity)entity); break;}
				case "Inspections": {  ((CollectionCore<InspectionEntity>)Inspections).Add((InspectionEntity)entity); break;}
				// MakerLinkEntity has three targets: the plain key and the "1" and "2" suffixed
				// keys.
				case "MakerLinks": {  ((CollectionCore<MakerLinkEntity>)MakerLinks).Add((MakerLinkEntity)entity); break;}
				case "MakerLinks1": {  ((CollectionCore<MakerLinkEntity>)MakerLinks1).Add((MakerLinkEntity)entity); break;}
				case "MakerLinks2": {  ((CollectionCore<MakerLinkEntity>)MakerLinks2).Add((MakerLinkEntity)entity); break;}
				case "PosBunkers": {  ((CollectionCore<PosBunkerEntity>)PosBunkers).Add((PosBunkerEntity)entity); break;}
				case "Poscargos": {  ((CollectionCore<PoscargoEntity>)Poscargos).Add((PoscargoEntity)entity); break;}
				case "POSPortPlanningActivities": {  ((CollectionCore<POSPortPlanningActivityEntity>)POSPortPlanningActivities).Add((POSPortPlanningActivityEntity)entity); break;}
				case "VescertificateIssuedBy": {  ((CollectionCore<VescertificateEntity>)VescertificateIssuedBy).Add((VescertificateEntity)entity); break;}
				case "Vescertmaster": {  ((CollectionCore<VescertmasterEntity>)Vescertmaster).Add((VescertmasterEntity)entity); break;}
				case "VesCrewProfiles": {  ((CollectionCore<VesCrewProfileEntity>)VesCrewProfiles).Add((VesCrewProfileEntity)entity); break;}
				case "VesDryDockIwsdetails": {  ((CollectionCore<VesDryDockIwsdetailEntity>)VesDryDockIwsdetails).Add((VesDryDockIwsdetailEntity)entity); break;}
				case "Vesparticulars": {  ((CollectionCore<VesparticularEntity>)Vesparticulars).Add((VesparticularEntity)entity); break;}
				// "Vesparticulars_" with an underscore is distinct from "Vesparticulars" above.
				// Both collections hold VesparticularEntity.
				case "Vesparticulars_": {  ((CollectionCore<VesparticularEntity>)Vesparticulars_).Add((VesparticularEntity)entity); break;}
				case "VesPaymentCardManagements": {  ((CollectionCore<VesPaymentCardManagementEntity>)VesPaymentCardManagements).Add((VesPaymentCardManagementEntity)entity); break;}
				// Keys from here through "VesselsBuilt" give seven collections of VesselEntity.
				// The key string is the only thing that distinguishes one relation from another.
				case "VesselsResponsibleFor": {  ((CollectionCore<VesselEntity>)VesselsResponsibleFor).Add((VesselEntity)entity); break;}
				case "ClassSocietyVessels": {  ((CollectionCore<VesselEntity>)ClassSocietyVessels).Add((VesselEntity)entity); break;}
				case "VesselSecondClassSociety": {  ((CollectionCore<VesselEntity>)VesselSecondClassSociety).Add((VesselEntity)entity); break;}
				case "InsuredVessels": {  ((CollectionCore<VesselEntity>)InsuredVessels).Add((VesselEntity)entity); break;}
				case "VesselsInOwnership": {  ((CollectionCore<VesselEntity>)VesselsInOwnership).Add((VesselEntity)entity); break;}
				case "RegisteredOwnedVessels": {  ((CollectionCore<VesselEntity>)RegisteredOwnedVessels).Add((VesselEntity)entity); break;}
				case "VesselsBuilt": {  ((CollectionCore<VesselEntity>)VesselsBuilt).Add((VesselEntity)entity); break;}
				case "VesselCommunication": {  ((CollectionCore<VesselCommunicationEntity>)VesselCommunication).Add((VesselCommunicationEntity)entity); break;}
				case "VesselContractSupplier": {  ((CollectionCore<VesselContractSupplierEntity>)VesselContractSupplier).Add((VesselContractSupplierEntity)entity); break;}
				// Three keys, through "VesselInsuranceBroker", route VesselExtraInfoEntity, each
				// into its own collection.
				case "VesselFDDClub": {  ((CollectionCore<VesselExtraInfoEntity>)VesselFDDClub).Add((VesselExtraInfoEntity)entity); break;}
				case "VesselHullMachineryLead": {  ((CollectionCore<VesselExtraInfoEntity>)VesselHullMachineryLead).Add((VesselExtraInfoEntity)entity); break;}
				case "VesselInsuranceBroker": {  ((CollectionCore<VesselExtraInfoEntity>)VesselInsuranceBroker).Add((VesselExtraInfoEntity)entity); break;}
				// Six keys, through the VesselRegisteredOwner case, route
				// VesselManagementDetailEntity. The plural and singular spellings ("Details"
				// versus "Detail") must match exactly.
				case "VesselManagementDetails": {  ((CollectionCore<VesselManagementDetailEntity>)VesselManagementDetails).Add((VesselManagementDetailEntity)entity); break;}
				case "VesselManagementDetailsContractCompany": {  ((CollectionCore<VesselManagementDetailEntity>)VesselManagementDetailsContractCompany).Add((VesselManagementDetailEntity)entity); break;}
				case "VesselManagementDetailsGroupEffectiveClient": {  ((CollectionCore<VesselManagementDetailEntity>)VesselManagementDetailsGroupEffectiveClient).Add((VesselManagementDetailEntity)entity); break;}
				case "VesselManagementDetailBeneficiaryOwner": {  ((CollectionCore<VesselManagementDetailEntity>)VesselManagementDetailBeneficiaryOwner).Add((VesselManagementDetailEntity)entity); break;}
				case "VesselManagementDetailVesselOwner": {  ((CollectionCore<VesselManagementDetailEntity>)VesselManagementDetailVesselOwner).Add((VesselManagementDetailEntity)entity); break;}
				case "VesselManagementDetailVesselRegisteredOwner": {  ((CollectionCore<VesselManagementDetailEntity>)VesselManagementDetailVesselRegisteredOwner).Add((VesselManagementDetailEntity)entity); break;}
				case "VesselOfficeServices": {  ((CollectionCore<VesselOfficeServiceEntity>)VesselOfficeServices).Add((VesselOfficeServiceEntity)entity); break;}
				case "VesselUsers": {  ((CollectionCore<VesselUserEntity>)VesselUsers).Add((VesselUserEntity)entity); break;}
				// Three POSVesselPrimaryCharterDetailEntity collections: "POSVessel..." in upper
				// case and the two "Posvessel..." keys with numeric suffixes.
				case "POSVesselPrimaryCharterDetails": {  ((CollectionCore<POSVesselPrimaryCharterDetailEntity>)POSVesselPrimaryCharterDetails).Add((POSVesselPrimaryCharterDetailEntity)entity); break;}
				case "PosvesselPrimaryCharterDetails1": {  ((CollectionCore<POSVesselPrimaryCharterDetailEntity>)PosvesselPrimaryCharterDetails1).Add((POSVesselPrimaryCharterDetailEntity)entity); break;}
				case "PosvesselPrimaryCharterDetails2": {  ((CollectionCore<POSVesselPrimaryCharterDetailEntity>)PosvesselPrimaryCharterDetails2).Add((POSVesselPrimaryCharterDetailEntity)entity); break;}
				// This is the last collection case. The keys after it assign single references
				// instead of calling Add.
				case "CrewPersonalDetailsTemps": {  ((CollectionCore<CrewPersonalDetailsTempEntity>)CrewPersonalDetailsTemps).Add((CrewPersonalDetailsTempEntity)entity); break;}
				// From here on, each known key sets one reference property, as the Country case
				// does. A wrong entity type throws InvalidCastException before assignment.
				case "Acccompany": {  Acccompany = (AcccompanyEntity)entity; break;}
				case "Vessaccomp": {  Vessaccomp = (VessaccompEntity)entity; break;}
				case "ContractSupplier": {  ContractSupplier = (ContractSupplierEntity)entity; break;}
				// Despite the plural name, this property holds one
				// PurchSupplierCategoryMappingEntity and is assigned, not added to.
				case "PurchSupplierCategoryMappings": {  PurchSupplierCategoryMappings = (PurchSupplierCategoryMappingEntity)entity; break;}
				case "SupplierAssessment": {  SupplierAssessment = (SupplierAssessmentEntity)entity; break;}
				case "SupplierCommodity": {  SupplierCommodity = (SupplierCommodityEntity)entity; break;}
				// This is the last recognised key. Anything not matched up to this point goes to
				// default.
				case "InspectionOMVScreening": {  InspectionOMVScreening = (InspectionOMVScreeningEntity)entity; break;}
				// Reached for every unlisted string, including null, an empty string or a known
				// name in different casing.
				default: {
							// Nothing is set on this entity here. The same name and entity are
							// passed on unchanged, and what happens to them is decided inside
							// OnSetRelatedEntityProperty.
							this.OnSetRelatedEntityProperty(propertyName, entity);
							break;
						}
			}
		}
	}
}
