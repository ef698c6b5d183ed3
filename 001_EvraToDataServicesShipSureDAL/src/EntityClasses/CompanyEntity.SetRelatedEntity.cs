/*
 * Routes a related entity into the matching relation of a Company entity, chosen by the relation's
 * field name. The override takes an IEntityCore and a string, and a case-sensitive switch on the
 * string picks the target. Most cases cast the entity to the collection's element type and append
 * it to that collection property. Eight labels instead pass the entity, uncast, to a SetupSync
 * method: Country, Acccompany, Vessaccomp, ContractSupplier, PurchSupplierCategoryMappings,
 * SupplierAssessment, SupplierCommodity and InspectionOMVScreening. A field name with no case is
 * ignored without error, and an entity of the wrong runtime type makes the cast throw
 * InvalidCastException.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Company'.<br/><br/>
	/// 
	/// </summary>
	public partial class CompanyEntity : CommonEntityBase
	{
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			// Each label is compared exactly and case-sensitively with fieldName. So "country" or
			// "Country " falls through every case and the call returns having changed nothing, and
			// a null fieldName also matches no case. There is no default branch, so a misspelt
			// name is never reported. A new relation is only reachable once a label here has the
			// exact text callers pass.
			switch(fieldName)
			{
				// Country does not call Add. The raw IEntityCore is handed on uncast to
				// SetupSyncCountry, so any type check for this relation happens there rather than
				// in this switch.
				case "Country":
					this.SetupSyncCountry(relatedEntity);
					break;
				// Every collection case from here on takes the same two steps: an explicit cast to
				// the element type, then Add. The cast is what enforces the type. For example,
				// passing a CompanyBankEntity with fieldName "FNHOBMasterInvTemplates" throws
				// InvalidCastException before Add runs, and the collection stays unchanged.
				case "FNHOBMasterInvCustMappings":
					this.FNHOBMasterInvCustMappings.Add((FNHOBMasterInvCustMappingEntity)relatedEntity);
					break;
				case "FNHOBMasterInvTemplates":
					this.FNHOBMasterInvTemplates.Add((FNHOBMasterInvTemplateEntity)relatedEntity);
					break;
				case "GeneralLedgerTransactions":
					this.GeneralLedgerTransactions.Add((GeneralLedgerTransactionEntity)relatedEntity);
					break;
				// GeneralLedgerTransactions and GeneralLedgerTransactions_ both hold
				// GeneralLedgerTransactionEntity and differ only by the trailing underscore. The
				// string alone decides which collection receives the transaction. A caller that
				// drops the underscore adds it to the other relation with no error, because the
				// cast succeeds either way.
				case "GeneralLedgerTransactions_":
					this.GeneralLedgerTransactions_.Add((GeneralLedgerTransactionEntity)relatedEntity);
					break;
				case "GeneralLedgerTransactionDetailRecoveries":
					this.GeneralLedgerTransactionDetailRecoveries.Add((GeneralLedgerTransactionDetailRecoveryEntity)relatedEntity);
					break;
				case "InterCompanySettlementValidations":
					this.InterCompanySettlementValidations.Add((InterCompanySettlementValidationEntity)relatedEntity);
					break;
				case "InvCfgIndirects":
					this.InvCfgIndirects.Add((InvCfgIndirectEntity)relatedEntity);
					break;
				// InvCfgIndirects and InvCfgIndirects1 share InvCfgIndirectEntity, so the numeric
				// suffix is the only thing selecting the relation.
				case "InvCfgIndirects1":
					this.InvCfgIndirects1.Add((InvCfgIndirectEntity)relatedEntity);
					break;
				case "InvoiceCompanyLogos":
					this.InvoiceCompanyLogos.Add((InvoiceCompanyLogoEntity)relatedEntity);
					break;
				case "InvoiceDetailRecharges":
					this.InvoiceDetailRecharges.Add((InvoiceDetailRechargeEntity)relatedEntity);
					break;
				// InvoiceHeader has a singular name but is still a collection filled by Add, just
				// like InvoiceHeaders. Both take InvoiceHeaderEntity, so the two labels route the
				// same type to different collections and cannot be swapped.
				case "InvoiceHeader":
					this.InvoiceHeader.Add((InvoiceHeaderEntity)relatedEntity);
					break;
				case "InvoiceHeaders":
					this.InvoiceHeaders.Add((InvoiceHeaderEntity)relatedEntity);
					break;
				case "InvoiceHeaderTemporaries":
					this.InvoiceHeaderTemporaries.Add((InvoiceHeaderTemporaryEntity)relatedEntity);
					break;
				// Three labels accept InvoiceHeaderTemporaryEntity: InvoiceHeaderTemporaries,
				// InvoiceHeaderTemporariesDestinationCompany and
				// InvoiceHeaderTemporariesSourceCompany. Which one an entity lands in is fixed
				// only by the passed string.
				case "InvoiceHeaderTemporariesDestinationCompany":
					this.InvoiceHeaderTemporariesDestinationCompany.Add((InvoiceHeaderTemporaryEntity)relatedEntity);
					break;
				case "InvoiceHeaderTemporariesSourceCompany":
					this.InvoiceHeaderTemporariesSourceCompany.Add((InvoiceHeaderTemporaryEntity)relatedEntity);
					break;
				case "InvoiceMemos":
					this.InvoiceMemos.Add((InvoiceMemoEntity)relatedEntity);
					break;
				case "InvoiceTemporaryMemos":
					this.InvoiceTemporaryMemos.Add((InvoiceTemporaryMemoEntity)relatedEntity);
					break;
				case "VesselProductAccounts":
					this.VesselProductAccounts.Add((VesselProductAccountEntity)relatedEntity);
					break;
				case "VessInvoiceHeaderTemporaries":
					this.VessInvoiceHeaderTemporaries.Add((VessInvoiceHeaderTemporaryEntity)relatedEntity);
					break;
				case "VessInvoiceHeaderTemporaries1":
					this.VessInvoiceHeaderTemporaries1.Add((VessInvoiceHeaderTemporaryEntity)relatedEntity);
					break;
				case "BudgetBidRequests":
					this.BudgetBidRequests.Add((BudgetBidRequestEntity)relatedEntity);
					break;
				case "BudgetSfMappingCompanies":
					this.BudgetSfMappingCompanies.Add((BudgetSfMappingCompanyEntity)relatedEntity);
					break;
				case "CatalogSuppliers":
					this.CatalogSuppliers.Add((CatalogSupplierEntity)relatedEntity);
					break;
				// CatalogSuppliers, CatalogueSuppliers and EntcatalogSuppliers differ only in
				// spelling, yet they cast to three different types. Those types are
				// CatalogSupplierEntity, CatalogueSupplierEntity and EntCatalogSupplierEntity. A
				// near-miss label therefore either skips every case or throws on the cast.
				case "CatalogueSuppliers":
					this.CatalogueSuppliers.Add((CatalogueSupplierEntity)relatedEntity);
					break;
				case "EntcatalogSuppliers":
					this.EntcatalogSuppliers.Add((EntCatalogSupplierEntity)relatedEntity);
					break;
				case "CmpAttached":
					this.CmpAttached.Add((CmpAttachedEntity)relatedEntity);
					break;
				case "CompanyAuditLogs":
					this.CompanyAuditLogs.Add((CmpAuditLogEntity)relatedEntity);
					break;
				case "Cmpcurrs":
					this.Cmpcurrs.Add((CmpcurrEntity)relatedEntity);
					break;
				case "CmpGroupAssociates":
					this.CmpGroupAssociates.Add((CmpGroupAssociateEntity)relatedEntity);
					break;
				// CmpGroupAssociates and CmpGroupAssociatesRoot both take CmpGroupAssociateEntity.
				// The Root suffix alone picks the collection.
				case "CmpGroupAssociatesRoot":
					this.CmpGroupAssociatesRoot.Add((CmpGroupAssociateEntity)relatedEntity);
					break;
				case "CompanyBanks":
					this.CompanyBanks.Add((CompanyBankEntity)relatedEntity);
					break;
				case "CompanyCertificates":
					this.CompanyCertificates.Add((CompanyCertificateEntity)relatedEntity);
					break;
				case "CompanyContacts":
					this.CompanyContacts.Add((CompanyContactEntity)relatedEntity);
					break;
				case "CompanyPayments":
					this.CompanyPayments.Add((CompanyPaymentEntity)relatedEntity);
					break;
				case "CompanyVettingDetails":
					this.CompanyVettingDetails.Add((CompanyVettingDetailEntity)relatedEntity);
					break;
				case "CompanyVettingTitleAuditLogs":
					this.CompanyVettingTitleAuditLogs.Add((CompanyVettingTitleAuditLogEntity)relatedEntity);
					break;
				case "Compservs":
					this.Compservs.Add((CompservEntity)relatedEntity);
					break;
				case "CompServStagings":
					this.CompServStagings.Add((CompServStagingEntity)relatedEntity);
					break;
				case "VettingRequests":
					this.VettingRequests.Add((VettingRequestEntity)relatedEntity);
					break;
				case "CompanyAttributeMappings":
					this.CompanyAttributeMappings.Add((CompanyAttributeMappingEntity)relatedEntity);
					break;
				case "CompanyPorts":
					this.CompanyPorts.Add((CompanyPortEntity)relatedEntity);
					break;
				case "CrewAgentDetails":
					this.CrewAgentDetails.Add((CrewAgentDetailEntity)relatedEntity);
					break;
				case "CrewClientUserMaps":
					this.CrewClientUserMaps.Add((CrewClientUserMapEntity)relatedEntity);
					break;
				case "CrewContractingCompanies":
					this.CrewContractingCompanies.Add((CrewContractingCompanyEntity)relatedEntity);
					break;
				case "CrewContractingCompanies1":
					this.CrewContractingCompanies1.Add((CrewContractingCompanyEntity)relatedEntity);
					break;
				case "CrewContractSigningManagers":
					this.CrewContractSigningManagers.Add((CrewContractSigningManagerEntity)relatedEntity);
					break;
				case "CrewHOBReportRules":
					this.CrewHOBReportRules.Add((CrewHOBReportRuleEntity)relatedEntity);
					break;
				case "CrewIncompatibleCompanies":
					this.CrewIncompatibleCompanies.Add((CrewIncompatibleCompanyEntity)relatedEntity);
					break;
				case "CrewLineup":
					this.CrewLineup.Add((CrewLineupEntity)relatedEntity);
					break;
				// CrewPersonalDetailEntity is accepted by seven labels: CrewPersonalDetails,
				// CrewPersonalDetails1, CrewPersonalDetails2, CrewPersonalDetails3,
				// CrewPersonalDetailCoordinatingOffice, CrewPersonalDetailDirectEmployment and
				// CrewPersonalDetailsThirdPartyAgent. The spelling differs too, Detail versus
				// Details, so each label must be copied character for character.
				case "CrewPersonalDetails":
					this.CrewPersonalDetails.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				case "CrewPersonalDetails1":
					this.CrewPersonalDetails1.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				case "CrewPersonalDetails2":
					this.CrewPersonalDetails2.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				case "CrewPersonalDetails3":
					this.CrewPersonalDetails3.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				case "CrewPersonalDetailCoordinatingOffice":
					this.CrewPersonalDetailCoordinatingOffice.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				case "CrewPersonalDetailDirectEmployment":
					this.CrewPersonalDetailDirectEmployment.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				case "CrewPersonalDetailsThirdPartyAgent":
					this.CrewPersonalDetailsThirdPartyAgent.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				case "CrewPersonalNote":
					this.CrewPersonalNote.Add((CrewPersonalNoteEntity)relatedEntity);
					break;
				case "CrewServiceDetails":
					this.CrewServiceDetails.Add((CrewServiceDetailEntity)relatedEntity);
					break;
				// CrewServiceDetails and CrewServiceDetail differ by a single trailing letter and
				// both cast to CrewServiceDetailEntity. Dropping the "s" silently sends the entity
				// to the other collection.
				case "CrewServiceDetail":
					this.CrewServiceDetail.Add((CrewServiceDetailEntity)relatedEntity);
					break;
				case "CrewServiceDetailExtensions":
					this.CrewServiceDetailExtensions.Add((CrewServiceDetailExtensionEntity)relatedEntity);
					break;
				case "CrewTrainingNeeds":
					this.CrewTrainingNeeds.Add((CrewTrainingNeedEntity)relatedEntity);
					break;
				case "CrewVesselBerthAccesses":
					this.CrewVesselBerthAccesses.Add((CrewVesselBerthAccessEntity)relatedEntity);
					break;
				case "UserCrewTrackers":
					this.UserCrewTrackers.Add((UserCrewTrackerEntity)relatedEntity);
					break;
				case "CrewAppraisalFormMappedClients":
					this.CrewAppraisalFormMappedClients.Add((CrewAppraisalFormMappedClientEntity)relatedEntity);
					break;
				case "EnvmanAdvnotificationheaders":
					this.EnvmanAdvnotificationheaders.Add((EnvmanAdvnotificationheaderEntity)relatedEntity);
					break;
				case "EnvmanInadportheaders":
					this.EnvmanInadportheaders.Add((EnvmanInadportheaderEntity)relatedEntity);
					break;
				case "PRLClients":
					this.PRLClients.Add((PRLClientEntity)relatedEntity);
					break;
				case "PRLPayCenterSigningCompanyMappings":
					this.PRLPayCenterSigningCompanyMappings.Add((PRLPayCenterSigningCompanyMappingEntity)relatedEntity);
					break;
				case "PPMLandingFormDetails":
					this.PPMLandingFormDetails.Add((PPMLandingFormDetailEntity)relatedEntity);
					break;
				// PPMLandingFormDetails and PpmlandingFormDetails1 cast to the same
				// PPMLandingFormDetailEntity. Their labels differ in letter case as well as in the
				// suffix, and because matching is case-sensitive, "PPMLandingFormDetails1" would
				// match neither.
				case "PpmlandingFormDetails1":
					this.PpmlandingFormDetails1.Add((PPMLandingFormDetailEntity)relatedEntity);
					break;
				case "PpmscheduleTaskExtraInfos":
					this.PpmscheduleTaskExtraInfos.Add((PpmscheduleTaskExtraInfoEntity)relatedEntity);
					break;
				case "PPMSpareSerialNumberDetails":
					this.PPMSpareSerialNumberDetails.Add((PPMSpareSerialNumberDetailEntity)relatedEntity);
					break;
				case "PpmworkOrderHistoryExtraInfos":
					this.PpmworkOrderHistoryExtraInfos.Add((PpmworkOrderHistoryExtraInfoEntity)relatedEntity);
					break;
				case "VesInventoryExtraInfos":
					this.VesInventoryExtraInfos.Add((VesInventoryExtraInfoEntity)relatedEntity);
					break;
				case "PmslibraryPartsConsumables":
					this.PmslibraryPartsConsumables.Add((PmslibraryPartsConsumableEntity)relatedEntity);
					break;
				case "PMSLibraryScheduleTasks":
					this.PMSLibraryScheduleTasks.Add((PMSLibraryScheduleTaskEntity)relatedEntity);
					break;
				case "DeliveryAddress":
					this.DeliveryAddress.Add((DeliveryAddressEntity)relatedEntity);
					break;
				case "ENTPurchOrders":
					this.ENTPurchOrders.Add((ENTPurchOrderEntity)relatedEntity);
					break;
				case "ENTPURCHPARTICULARs":
					this.ENTPURCHPARTICULARs.Add((ENTPURCHPARTICULAREntity)relatedEntity);
					break;
				// ENTPURCHPARTICULARs and Entpurchparticulars1 both cast to
				// ENTPURCHPARTICULAREntity but are matched with different casing, so the exact
				// label text, not the entity type, selects the collection.
				case "Entpurchparticulars1":
					this.Entpurchparticulars1.Add((ENTPURCHPARTICULAREntity)relatedEntity);
					break;
				case "ENTSupOrders":
					this.ENTSupOrders.Add((ENTSupOrderEntity)relatedEntity);
					break;
				case "OrderNotes":
					this.OrderNotes.Add((OrderNoteEntity)relatedEntity);
					break;
				case "PurchasingTrackers":
					this.PurchasingTrackers.Add((PurchasingTrackerEntity)relatedEntity);
					break;
				case "PurchCompanyComplianceDetails":
					this.PurchCompanyComplianceDetails.Add((PurchCompanyComplianceDetailEntity)relatedEntity);
					break;
				case "PURCHCompanyCreditDaysDiscounts":
					this.PURCHCompanyCreditDaysDiscounts.Add((PURCHCompanyCreditDaysDiscountEntity)relatedEntity);
					break;
				// Five labels take PURCHInsuranceHullMachineryEntity: the HMLead, IVLead, LOHLead,
				// ReInsured and WarLead variants. The LOHLead label uses "Machinery" where the
				// other four use "Machineries", so writing it by analogy with its neighbours
				// misses the case.
				case "PURCHInsuranceHullMachineriesHMLead":
					this.PURCHInsuranceHullMachineriesHMLead.Add((PURCHInsuranceHullMachineryEntity)relatedEntity);
					break;
				case "PURCHInsuranceHullMachineriesIVLead":
					this.PURCHInsuranceHullMachineriesIVLead.Add((PURCHInsuranceHullMachineryEntity)relatedEntity);
					break;
				case "PURCHInsuranceHullMachineryLOHLead":
					this.PURCHInsuranceHullMachineryLOHLead.Add((PURCHInsuranceHullMachineryEntity)relatedEntity);
					break;
				case "PURCHInsuranceHullMachineriesReInsured":
					this.PURCHInsuranceHullMachineriesReInsured.Add((PURCHInsuranceHullMachineryEntity)relatedEntity);
					break;
				case "PURCHInsuranceHullMachineriesWarLead":
					this.PURCHInsuranceHullMachineriesWarLead.Add((PURCHInsuranceHullMachineryEntity)relatedEntity);
					break;
				// Both Piclub labels, FDClub and PILead, cast to PURCHInsurancePiclubEntity. The
				// suffix alone picks the collection.
				case "PURCHInsurancePiclubsFDClub":
					this.PURCHInsurancePiclubsFDClub.Add((PURCHInsurancePiclubEntity)relatedEntity);
					break;
				case "PURCHInsurancePiclubsPILead":
					this.PURCHInsurancePiclubsPILead.Add((PURCHInsurancePiclubEntity)relatedEntity);
					break;
				case "Purchorders":
					this.Purchorders.Add((PurchorderEntity)relatedEntity);
					break;
				case "PURCHSmartSplitApplicableVessels":
					this.PURCHSmartSplitApplicableVessels.Add((PURCHSmartSplitApplicableVesselEntity)relatedEntity);
					break;
				case "PURCHVesselInsurances":
					this.PURCHVesselInsurances.Add((PURCHVesselInsuranceEntity)relatedEntity);
					break;
				case "PURCHVesselInsurancesBroker":
					this.PURCHVesselInsurancesBroker.Add((PURCHVesselInsuranceEntity)relatedEntity);
					break;
				case "Suppliers":
					this.Suppliers.Add((SupplierEntity)relatedEntity);
					break;
				case "SupplierOrder":
					this.SupplierOrder.Add((SupplierOrderEntity)relatedEntity);
					break;
				case "TechnicalDocuments":
					this.TechnicalDocuments.Add((TechnicalDocumentEntity)relatedEntity);
					break;
				case "WebUserIds":
					this.WebUserIds.Add((WebUserIdEntity)relatedEntity);
					break;
				case "ReportSetups":
					this.ReportSetups.Add((ReportSetupEntity)relatedEntity);
					break;
				case "UserDetails":
					this.UserDetails.Add((UserDetailEntity)relatedEntity);
					break;
				case "UserDetails_":
					this.UserDetails_.Add((UserDetailEntity)relatedEntity);
					break;
				// Charter has a singular name but is handled as a collection: the entity is cast
				// to CharterEntity and appended, not assigned.
				case "Charter":
					this.Charter.Add((CharterEntity)relatedEntity);
					break;
				case "ClientPortfolios":
					this.ClientPortfolios.Add((ClientPortfolioEntity)relatedEntity);
					break;
				case "Inspections":
					this.Inspections.Add((InspectionEntity)relatedEntity);
					break;
				case "MakerLinks":
					this.MakerLinks.Add((MakerLinkEntity)relatedEntity);
					break;
				case "MakerLinks1":
					this.MakerLinks1.Add((MakerLinkEntity)relatedEntity);
					break;
				case "MakerLinks2":
					this.MakerLinks2.Add((MakerLinkEntity)relatedEntity);
					break;
				case "PosBunkers":
					this.PosBunkers.Add((PosBunkerEntity)relatedEntity);
					break;
				case "Poscargos":
					this.Poscargos.Add((PoscargoEntity)relatedEntity);
					break;
				case "POSPortPlanningActivities":
					this.POSPortPlanningActivities.Add((POSPortPlanningActivityEntity)relatedEntity);
					break;
				case "VescertificateIssuedBy":
					this.VescertificateIssuedBy.Add((VescertificateEntity)relatedEntity);
					break;
				case "Vescertmaster":
					this.Vescertmaster.Add((VescertmasterEntity)relatedEntity);
					break;
				case "VesCrewProfiles":
					this.VesCrewProfiles.Add((VesCrewProfileEntity)relatedEntity);
					break;
				case "VesDryDockIwsdetails":
					this.VesDryDockIwsdetails.Add((VesDryDockIwsdetailEntity)relatedEntity);
					break;
				case "Vesparticulars":
					this.Vesparticulars.Add((VesparticularEntity)relatedEntity);
					break;
				case "Vesparticulars_":
					this.Vesparticulars_.Add((VesparticularEntity)relatedEntity);
					break;
				case "VesPaymentCardManagements":
					this.VesPaymentCardManagements.Add((VesPaymentCardManagementEntity)relatedEntity);
					break;
				// VesselEntity is accepted by seven labels here and below: VesselsResponsibleFor,
				// ClassSocietyVessels, VesselSecondClassSociety, InsuredVessels,
				// VesselsInOwnership, RegisteredOwnedVessels and VesselsBuilt. For example, one
				// VesselEntity passed first with "VesselsBuilt" and then with "InsuredVessels"
				// ends up in both collections, one per call.
				case "VesselsResponsibleFor":
					this.VesselsResponsibleFor.Add((VesselEntity)relatedEntity);
					break;
				case "ClassSocietyVessels":
					this.ClassSocietyVessels.Add((VesselEntity)relatedEntity);
					break;
				case "VesselSecondClassSociety":
					this.VesselSecondClassSociety.Add((VesselEntity)relatedEntity);
					break;
				case "InsuredVessels":
					this.InsuredVessels.Add((VesselEntity)relatedEntity);
					break;
				case "VesselsInOwnership":
					this.VesselsInOwnership.Add((VesselEntity)relatedEntity);
					break;
				case "RegisteredOwnedVessels":
					this.RegisteredOwnedVessels.Add((VesselEntity)relatedEntity);
					break;
				case "VesselsBuilt":
					this.VesselsBuilt.Add((VesselEntity)relatedEntity);
					break;
				case "VesselCommunication":
					this.VesselCommunication.Add((VesselCommunicationEntity)relatedEntity);
					break;
				case "VesselContractSupplier":
					this.VesselContractSupplier.Add((VesselContractSupplierEntity)relatedEntity);
					break;
				// VesselFDDClub, VesselHullMachineryLead and VesselInsuranceBroker all take
				// VesselExtraInfoEntity and differ only in the label.
				case "VesselFDDClub":
					this.VesselFDDClub.Add((VesselExtraInfoEntity)relatedEntity);
					break;
				case "VesselHullMachineryLead":
					this.VesselHullMachineryLead.Add((VesselExtraInfoEntity)relatedEntity);
					break;
				case "VesselInsuranceBroker":
					this.VesselInsuranceBroker.Add((VesselExtraInfoEntity)relatedEntity);
					break;
				// Six labels take VesselManagementDetailEntity: the plain one plus
				// ContractCompany, GroupEffectiveClient, BeneficiaryOwner, VesselOwner and
				// VesselRegisteredOwner. The first three start with "VesselManagementDetails" and
				// the last three with "VesselManagementDetail", without the "s".
				case "VesselManagementDetails":
					this.VesselManagementDetails.Add((VesselManagementDetailEntity)relatedEntity);
					break;
				case "VesselManagementDetailsContractCompany":
					this.VesselManagementDetailsContractCompany.Add((VesselManagementDetailEntity)relatedEntity);
					break;
				case "VesselManagementDetailsGroupEffectiveClient":
					this.VesselManagementDetailsGroupEffectiveClient.Add((VesselManagementDetailEntity)relatedEntity);
					break;
				case "VesselManagementDetailBeneficiaryOwner":
					this.VesselManagementDetailBeneficiaryOwner.Add((VesselManagementDetailEntity)relatedEntity);
					break;
				case "VesselManagementDetailVesselOwner":
					this.VesselManagementDetailVesselOwner.Add((VesselManagementDetailEntity)relatedEntity);
					break;
				case "VesselManagementDetailVesselRegisteredOwner":
					this.VesselManagementDetailVesselRegisteredOwner.Add((VesselManagementDetailEntity)relatedEntity);
					break;
				case "VesselOfficeServices":
					this.VesselOfficeServices.Add((VesselOfficeServiceEntity)relatedEntity);
					break;
				case "VesselUsers":
					this.VesselUsers.Add((VesselUserEntity)relatedEntity);
					break;
				// Three labels take POSVesselPrimaryCharterDetailEntity:
				// POSVesselPrimaryCharterDetails, PosvesselPrimaryCharterDetails1 and
				// PosvesselPrimaryCharterDetails2. The first uses a different letter case from the
				// numbered two, and the case-sensitive match depends on that.
				case "POSVesselPrimaryCharterDetails":
					this.POSVesselPrimaryCharterDetails.Add((POSVesselPrimaryCharterDetailEntity)relatedEntity);
					break;
				case "PosvesselPrimaryCharterDetails1":
					this.PosvesselPrimaryCharterDetails1.Add((POSVesselPrimaryCharterDetailEntity)relatedEntity);
					break;
				case "PosvesselPrimaryCharterDetails2":
					this.PosvesselPrimaryCharterDetails2.Add((POSVesselPrimaryCharterDetailEntity)relatedEntity);
					break;
				// CrewPersonalDetailsTempEntity is a separate type from CrewPersonalDetailEntity.
				// A plain crew detail passed with this label fails the cast.
				case "CrewPersonalDetailsTemps":
					this.CrewPersonalDetailsTemps.Add((CrewPersonalDetailsTempEntity)relatedEntity);
					break;
				// From here to the end, each case hands the uncast entity to its SetupSync method
				// instead of calling Add. PurchSupplierCategoryMappings is among them despite its
				// plural name, so a plural label does not by itself mean the collection path.
				case "Acccompany":
					this.SetupSyncAcccompany(relatedEntity);
					break;
				case "Vessaccomp":
					this.SetupSyncVessaccomp(relatedEntity);
					break;
				case "ContractSupplier":
					this.SetupSyncContractSupplier(relatedEntity);
					break;
				case "PurchSupplierCategoryMappings":
					this.SetupSyncPurchSupplierCategoryMappings(relatedEntity);
					break;
				case "SupplierAssessment":
					this.SetupSyncSupplierAssessment(relatedEntity);
					break;
				case "SupplierCommodity":
					this.SetupSyncSupplierCommodity(relatedEntity);
					break;
				// InspectionOMVScreening is the last label. Any other fieldName leaves the switch
				// without running a case, and the method returns with the entity unchanged and
				// unattached.
				case "InspectionOMVScreening":
					this.SetupSyncInspectionOMVScreening(relatedEntity);
					break;
			}
		}
	}
}
