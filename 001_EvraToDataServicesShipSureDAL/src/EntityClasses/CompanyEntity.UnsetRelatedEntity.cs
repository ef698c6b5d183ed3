// ReSharper disable RedundantUsingDirective
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Company'.<br/><br/></summary>
	public partial class CompanyEntity : CommonEntityBase
	{
		/// <summary>Unsets the related entity or entities mapped on the field with the name specified. A single related entity is unset on both sides; a related entity in a collection is removed from that collection.</summary>
		/// <remarks>This method doesn't fetch the object from the persistent storage if it isn't already fetched, due to it only unsetting a related entity link locally.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unlinks a related entity by routing on the exact text of fieldName. For eight names
			// (Country here and the seven cases just above the default) it calls the matching
			// DesetupSync method with the literal arguments false and true. For every other listed
			// name it passes the named collection property, relatedEntity and
			// signalRelatedEntityManyToOne to PerformRelatedEntityRemoval. Only the name picks the
			// path; the runtime type of relatedEntity is never checked. Because this is a
			// protected override, calls arrive through the base entity class, and a name with no
			// case returns without changing anything.
			switch(fieldName)
			{
				// C# compares switch labels on strings with ordinal, case-sensitive equality. The
				// caller's field name must therefore match exactly, including letter case,
				// trailing underscores and digit suffixes. A near miss such as "country" falls to
				// the default branch and leaves the reference in place.
				case "Country":
					// The single-reference path receives neither relatedEntity nor
					// signalRelatedEntityManyToOne. So whatever Country entity is currently
					// referenced is detached, even when relatedEntity is a different instance or
					// null. The literal arguments false and true are identical in all eight
					// DesetupSync cases in this switch.
					DesetupSyncCountry(false, true);
					break;
				case "FNHOBMasterInvCustMappings":
					// Collection relations pass the collection property itself as the first
					// argument, so removal acts on the instance that property returns at the
					// moment of the call. relatedEntity and the caller's flag go through
					// unchanged, which makes each of these cases a plain forwarding of the three
					// inputs.
					PerformRelatedEntityRemoval(FNHOBMasterInvCustMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FNHOBMasterInvTemplates":
					PerformRelatedEntityRemoval(FNHOBMasterInvTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// GeneralLedgerTransactions and the next label, GeneralLedgerTransactions_, are
				// separate relations that differ only by a trailing underscore. Each label must
				// pair with its own property. The compiler accepts either property in this call,
				// so a swapped pair would remove the entity from the wrong collection with no
				// error.
				case "GeneralLedgerTransactions":
					PerformRelatedEntityRemoval(GeneralLedgerTransactions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "GeneralLedgerTransactions_":
					PerformRelatedEntityRemoval(GeneralLedgerTransactions_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "GeneralLedgerTransactionDetailRecoveries":
					PerformRelatedEntityRemoval(GeneralLedgerTransactionDetailRecoveries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InterCompanySettlementValidations":
					PerformRelatedEntityRemoval(InterCompanySettlementValidations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvCfgIndirects":
					PerformRelatedEntityRemoval(InvCfgIndirects, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// The numeric suffix marks a separate relation from InvCfgIndirects, as with
				// MakerLinks1 and MakerLinks2 or CrewPersonalDetails1 to 3 further down. Each
				// label string equals its property name exactly, which is what lets the caller's
				// field name reach the right collection.
				case "InvCfgIndirects1":
					PerformRelatedEntityRemoval(InvCfgIndirects1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceCompanyLogos":
					PerformRelatedEntityRemoval(InvoiceCompanyLogos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceDetailRecharges":
					PerformRelatedEntityRemoval(InvoiceDetailRecharges, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// Despite the singular name, InvoiceHeader goes through collection removal rather
				// than a DesetupSync call. CrewLineup, CrewPersonalNote, CrewServiceDetail,
				// Charter, DeliveryAddress, SupplierOrder and VesselCommunication below follow the
				// same pattern. Whether a case is treated as a collection is set by the call it
				// makes, not by whether its name looks plural.
				case "InvoiceHeader":
					PerformRelatedEntityRemoval(InvoiceHeader, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceHeaders":
					PerformRelatedEntityRemoval(InvoiceHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceHeaderTemporaries":
					PerformRelatedEntityRemoval(InvoiceHeaderTemporaries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// This label and the next are variants of InvoiceHeaderTemporaries, making three
				// separate collections. This switch removes the entity only from the collection
				// whose label matched; the other two are not passed and are not touched here.
				case "InvoiceHeaderTemporariesDestinationCompany":
					PerformRelatedEntityRemoval(InvoiceHeaderTemporariesDestinationCompany, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceHeaderTemporariesSourceCompany":
					PerformRelatedEntityRemoval(InvoiceHeaderTemporariesSourceCompany, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceMemos":
					PerformRelatedEntityRemoval(InvoiceMemos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceTemporaryMemos":
					PerformRelatedEntityRemoval(InvoiceTemporaryMemos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselProductAccounts":
					PerformRelatedEntityRemoval(VesselProductAccounts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VessInvoiceHeaderTemporaries":
					PerformRelatedEntityRemoval(VessInvoiceHeaderTemporaries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VessInvoiceHeaderTemporaries1":
					PerformRelatedEntityRemoval(VessInvoiceHeaderTemporaries1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetBidRequests":
					PerformRelatedEntityRemoval(BudgetBidRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetSfMappingCompanies":
					PerformRelatedEntityRemoval(BudgetSfMappingCompanies, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CatalogSuppliers":
					PerformRelatedEntityRemoval(CatalogSuppliers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// CatalogSuppliers, CatalogueSuppliers and EntcatalogSuppliers are three
				// spellings, and each is its own label and collection. Copying one label to build
				// a new case without adjusting both the string and the property routes removals to
				// the wrong collection.
				case "CatalogueSuppliers":
					PerformRelatedEntityRemoval(CatalogueSuppliers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntcatalogSuppliers":
					PerformRelatedEntityRemoval(EntcatalogSuppliers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CmpAttached":
					PerformRelatedEntityRemoval(CmpAttached, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CompanyAuditLogs":
					PerformRelatedEntityRemoval(CompanyAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Cmpcurrs":
					PerformRelatedEntityRemoval(Cmpcurrs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CmpGroupAssociates":
					PerformRelatedEntityRemoval(CmpGroupAssociates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// CmpGroupAssociatesRoot is a collection distinct from CmpGroupAssociates above. A
				// call for one name leaves the other collection untouched in this switch.
				case "CmpGroupAssociatesRoot":
					PerformRelatedEntityRemoval(CmpGroupAssociatesRoot, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CompanyBanks":
					PerformRelatedEntityRemoval(CompanyBanks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CompanyCertificates":
					PerformRelatedEntityRemoval(CompanyCertificates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CompanyContacts":
					PerformRelatedEntityRemoval(CompanyContacts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CompanyPayments":
					PerformRelatedEntityRemoval(CompanyPayments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CompanyVettingDetails":
					PerformRelatedEntityRemoval(CompanyVettingDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CompanyVettingTitleAuditLogs":
					PerformRelatedEntityRemoval(CompanyVettingTitleAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Compservs":
					PerformRelatedEntityRemoval(Compservs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CompServStagings":
					PerformRelatedEntityRemoval(CompServStagings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VettingRequests":
					PerformRelatedEntityRemoval(VettingRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CompanyAttributeMappings":
					PerformRelatedEntityRemoval(CompanyAttributeMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CompanyPorts":
					PerformRelatedEntityRemoval(CompanyPorts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAgentDetails":
					PerformRelatedEntityRemoval(CrewAgentDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewClientUserMaps":
					PerformRelatedEntityRemoval(CrewClientUserMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewContractingCompanies":
					PerformRelatedEntityRemoval(CrewContractingCompanies, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewContractingCompanies1":
					PerformRelatedEntityRemoval(CrewContractingCompanies1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewContractSigningManagers":
					PerformRelatedEntityRemoval(CrewContractSigningManagers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewHOBReportRules":
					PerformRelatedEntityRemoval(CrewHOBReportRules, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewIncompatibleCompanies":
					PerformRelatedEntityRemoval(CrewIncompatibleCompanies, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewLineup":
					PerformRelatedEntityRemoval(CrewLineup, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPersonalDetails":
					PerformRelatedEntityRemoval(CrewPersonalDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPersonalDetails1":
					PerformRelatedEntityRemoval(CrewPersonalDetails1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPersonalDetails2":
					PerformRelatedEntityRemoval(CrewPersonalDetails2, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPersonalDetails3":
					PerformRelatedEntityRemoval(CrewPersonalDetails3, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPersonalDetailCoordinatingOffice":
					PerformRelatedEntityRemoval(CrewPersonalDetailCoordinatingOffice, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPersonalDetailDirectEmployment":
					PerformRelatedEntityRemoval(CrewPersonalDetailDirectEmployment, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPersonalDetailsThirdPartyAgent":
					PerformRelatedEntityRemoval(CrewPersonalDetailsThirdPartyAgent, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPersonalNote":
					PerformRelatedEntityRemoval(CrewPersonalNote, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewServiceDetails":
					PerformRelatedEntityRemoval(CrewServiceDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// CrewServiceDetail differs from CrewServiceDetails only by its final letter. Both
				// are collection removals, so a mistyped label would still compile and run, but it
				// would act on the other collection.
				case "CrewServiceDetail":
					PerformRelatedEntityRemoval(CrewServiceDetail, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewServiceDetailExtensions":
					PerformRelatedEntityRemoval(CrewServiceDetailExtensions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTrainingNeeds":
					PerformRelatedEntityRemoval(CrewTrainingNeeds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewVesselBerthAccesses":
					PerformRelatedEntityRemoval(CrewVesselBerthAccesses, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserCrewTrackers":
					PerformRelatedEntityRemoval(UserCrewTrackers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAppraisalFormMappedClients":
					PerformRelatedEntityRemoval(CrewAppraisalFormMappedClients, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanAdvnotificationheaders":
					PerformRelatedEntityRemoval(EnvmanAdvnotificationheaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanInadportheaders":
					PerformRelatedEntityRemoval(EnvmanInadportheaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLClients":
					PerformRelatedEntityRemoval(PRLClients, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPayCenterSigningCompanyMappings":
					PerformRelatedEntityRemoval(PRLPayCenterSigningCompanyMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMLandingFormDetails":
					PerformRelatedEntityRemoval(PPMLandingFormDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// PpmlandingFormDetails1 is cased differently from PPMLandingFormDetails, and the
				// match is case-sensitive. Each label therefore has to copy its own property's
				// casing rather than a common prefix.
				case "PpmlandingFormDetails1":
					PerformRelatedEntityRemoval(PpmlandingFormDetails1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmscheduleTaskExtraInfos":
					PerformRelatedEntityRemoval(PpmscheduleTaskExtraInfos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMSpareSerialNumberDetails":
					PerformRelatedEntityRemoval(PPMSpareSerialNumberDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmworkOrderHistoryExtraInfos":
					PerformRelatedEntityRemoval(PpmworkOrderHistoryExtraInfos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInventoryExtraInfos":
					PerformRelatedEntityRemoval(VesInventoryExtraInfos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PmslibraryPartsConsumables":
					PerformRelatedEntityRemoval(PmslibraryPartsConsumables, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryScheduleTasks":
					PerformRelatedEntityRemoval(PMSLibraryScheduleTasks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DeliveryAddress":
					PerformRelatedEntityRemoval(DeliveryAddress, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTPurchOrders":
					PerformRelatedEntityRemoval(ENTPurchOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTPURCHPARTICULARs":
					PerformRelatedEntityRemoval(ENTPURCHPARTICULARs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// ENTPURCHPARTICULARs and Entpurchparticulars1 are likewise told apart by casing
				// and a suffix. A caller passing "EntpurchParticulars" would match neither label
				// and reach the default branch.
				case "Entpurchparticulars1":
					PerformRelatedEntityRemoval(Entpurchparticulars1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTSupOrders":
					PerformRelatedEntityRemoval(ENTSupOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderNotes":
					PerformRelatedEntityRemoval(OrderNotes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PurchasingTrackers":
					PerformRelatedEntityRemoval(PurchasingTrackers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PurchCompanyComplianceDetails":
					PerformRelatedEntityRemoval(PurchCompanyComplianceDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PURCHCompanyCreditDaysDiscounts":
					PerformRelatedEntityRemoval(PURCHCompanyCreditDaysDiscounts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PURCHInsuranceHullMachineriesHMLead":
					PerformRelatedEntityRemoval(PURCHInsuranceHullMachineriesHMLead, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PURCHInsuranceHullMachineriesIVLead":
					PerformRelatedEntityRemoval(PURCHInsuranceHullMachineriesIVLead, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// This label uses the singular Machinery, while the neighbouring
				// hull-and-machinery labels use Machineries. Each string must reproduce that
				// exactly, or requests for this relation fall through to the default branch.
				case "PURCHInsuranceHullMachineryLOHLead":
					PerformRelatedEntityRemoval(PURCHInsuranceHullMachineryLOHLead, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PURCHInsuranceHullMachineriesReInsured":
					PerformRelatedEntityRemoval(PURCHInsuranceHullMachineriesReInsured, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PURCHInsuranceHullMachineriesWarLead":
					PerformRelatedEntityRemoval(PURCHInsuranceHullMachineriesWarLead, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PURCHInsurancePiclubsFDClub":
					PerformRelatedEntityRemoval(PURCHInsurancePiclubsFDClub, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PURCHInsurancePiclubsPILead":
					PerformRelatedEntityRemoval(PURCHInsurancePiclubsPILead, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Purchorders":
					PerformRelatedEntityRemoval(Purchorders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PURCHSmartSplitApplicableVessels":
					PerformRelatedEntityRemoval(PURCHSmartSplitApplicableVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PURCHVesselInsurances":
					PerformRelatedEntityRemoval(PURCHVesselInsurances, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PURCHVesselInsurancesBroker":
					PerformRelatedEntityRemoval(PURCHVesselInsurancesBroker, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Suppliers":
					PerformRelatedEntityRemoval(Suppliers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SupplierOrder":
					PerformRelatedEntityRemoval(SupplierOrder, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "TechnicalDocuments":
					PerformRelatedEntityRemoval(TechnicalDocuments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WebUserIds":
					PerformRelatedEntityRemoval(WebUserIds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ReportSetups":
					PerformRelatedEntityRemoval(ReportSetups, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserDetails":
					PerformRelatedEntityRemoval(UserDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// UserDetails_ repeats the underscore pattern seen with
				// GeneralLedgerTransactions_. Vesparticulars_ below does the same, and each
				// underscore name is a collection separate from its plain counterpart.
				case "UserDetails_":
					PerformRelatedEntityRemoval(UserDetails_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Charter":
					PerformRelatedEntityRemoval(Charter, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ClientPortfolios":
					PerformRelatedEntityRemoval(ClientPortfolios, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Inspections":
					PerformRelatedEntityRemoval(Inspections, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MakerLinks":
					PerformRelatedEntityRemoval(MakerLinks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MakerLinks1":
					PerformRelatedEntityRemoval(MakerLinks1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MakerLinks2":
					PerformRelatedEntityRemoval(MakerLinks2, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosBunkers":
					PerformRelatedEntityRemoval(PosBunkers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Poscargos":
					PerformRelatedEntityRemoval(Poscargos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSPortPlanningActivities":
					PerformRelatedEntityRemoval(POSPortPlanningActivities, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VescertificateIssuedBy":
					PerformRelatedEntityRemoval(VescertificateIssuedBy, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Vescertmaster":
					PerformRelatedEntityRemoval(Vescertmaster, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesCrewProfiles":
					PerformRelatedEntityRemoval(VesCrewProfiles, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDryDockIwsdetails":
					PerformRelatedEntityRemoval(VesDryDockIwsdetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Vesparticulars":
					PerformRelatedEntityRemoval(Vesparticulars, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Vesparticulars_":
					PerformRelatedEntityRemoval(Vesparticulars_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesPaymentCardManagements":
					PerformRelatedEntityRemoval(VesPaymentCardManagements, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselsResponsibleFor":
					PerformRelatedEntityRemoval(VesselsResponsibleFor, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ClassSocietyVessels":
					PerformRelatedEntityRemoval(ClassSocietyVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselSecondClassSociety":
					PerformRelatedEntityRemoval(VesselSecondClassSociety, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InsuredVessels":
					PerformRelatedEntityRemoval(InsuredVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselsInOwnership":
					PerformRelatedEntityRemoval(VesselsInOwnership, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RegisteredOwnedVessels":
					PerformRelatedEntityRemoval(RegisteredOwnedVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselsBuilt":
					PerformRelatedEntityRemoval(VesselsBuilt, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselCommunication":
					PerformRelatedEntityRemoval(VesselCommunication, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselContractSupplier":
					PerformRelatedEntityRemoval(VesselContractSupplier, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselFDDClub":
					PerformRelatedEntityRemoval(VesselFDDClub, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselHullMachineryLead":
					PerformRelatedEntityRemoval(VesselHullMachineryLead, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselInsuranceBroker":
					PerformRelatedEntityRemoval(VesselInsuranceBroker, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselManagementDetails":
					PerformRelatedEntityRemoval(VesselManagementDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// VesselManagementDetails and its suffixed variants here and below are six
				// separate labels. Each forwards its own collection, so removal through one leaves
				// the rest as they were.
				case "VesselManagementDetailsContractCompany":
					PerformRelatedEntityRemoval(VesselManagementDetailsContractCompany, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselManagementDetailsGroupEffectiveClient":
					PerformRelatedEntityRemoval(VesselManagementDetailsGroupEffectiveClient, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselManagementDetailBeneficiaryOwner":
					PerformRelatedEntityRemoval(VesselManagementDetailBeneficiaryOwner, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselManagementDetailVesselOwner":
					PerformRelatedEntityRemoval(VesselManagementDetailVesselOwner, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselManagementDetailVesselRegisteredOwner":
					PerformRelatedEntityRemoval(VesselManagementDetailVesselRegisteredOwner, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselOfficeServices":
					PerformRelatedEntityRemoval(VesselOfficeServices, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselUsers":
					PerformRelatedEntityRemoval(VesselUsers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSVesselPrimaryCharterDetails":
					PerformRelatedEntityRemoval(POSVesselPrimaryCharterDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// The casing differs from POSVesselPrimaryCharterDetails above, and the numeric
				// suffix marks yet another collection. The label text must match the property name
				// character for character.
				case "PosvesselPrimaryCharterDetails1":
					PerformRelatedEntityRemoval(PosvesselPrimaryCharterDetails1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosvesselPrimaryCharterDetails2":
					PerformRelatedEntityRemoval(PosvesselPrimaryCharterDetails2, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// CrewPersonalDetailsTemps is the last collection case. The compiler rejects two
				// identical case labels in one switch, so a new relation whose name collides with
				// an existing one fails at build time. Order among the cases has no effect because
				// every case ends in break.
				case "CrewPersonalDetailsTemps":
					PerformRelatedEntityRemoval(CrewPersonalDetailsTemps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Acccompany":
					// From here to the default branch, each case uses DesetupSync with the same
					// single-reference handling as Country. relatedEntity is ignored, so the
					// currently referenced Acccompany entity is detached whichever instance the
					// caller passed.
					DesetupSyncAcccompany(false, true);
					break;
				case "Vessaccomp":
					DesetupSyncVessaccomp(false, true);
					break;
				case "ContractSupplier":
					DesetupSyncContractSupplier(false, true);
					break;
				case "PurchSupplierCategoryMappings":
					// PurchSupplierCategoryMappings has a plural-looking name but is handled as a
					// single reference through DesetupSync, not through collection removal. The
					// call in each case, not the form of the name, is the guide to how a relation
					// is unlinked.
					DesetupSyncPurchSupplierCategoryMappings(false, true);
					break;
				case "SupplierAssessment":
					DesetupSyncSupplierAssessment(false, true);
					break;
				case "SupplierCommodity":
					DesetupSyncSupplierCommodity(false, true);
					break;
				case "InspectionOMVScreening":
					// InspectionOMVScreening is the last single-reference case, using the same
					// literal arguments false and true as the other seven.
					DesetupSyncInspectionOMVScreening(false, true);
					break;
				// This branch also catches a null fieldName, because a switch on a null string
				// matches no constant label. An unknown, misspelled or renamed field name is a
				// silent no-op: nothing is unlinked, no exception is raised, and the caller gets
				// no sign that the name was not recognised.
				default:
					break;
			}
		}
	}
}
