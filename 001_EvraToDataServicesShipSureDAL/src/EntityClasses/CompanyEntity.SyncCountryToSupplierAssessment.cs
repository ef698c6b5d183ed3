/*
 * Part of the LLBLGen Pro entity class for 'Company'. It lists the entity's related-data fields by
 * property name and builds the static, empty custom-property tables for each field. At
 * initialisation it runs dependency injection and then the completion hook. It also manages the
 * single-instance references to Country, Acccompany, Vessaccomp, ContractSupplier and
 * PurchSupplierCategoryMappings, and releases the one to SupplierAssessment. Each SetupSyncX
 * compares the incoming instance with its backing field and, if they differ, calls DesetupSyncX
 * first so the old instance is released before the field is overwritten. DesetupSyncX passes the
 * field's current value to the base class and then sets it to null. GetRelatedData reads those
 * same backing fields.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Company'.<br/><br/></summary>
	public partial class CompanyEntity : CommonEntityBase
	{
		/// <summary>Gets all related data objects of this entity, stored by their property names.</summary>
		/// <returns>A key value Dictionary with the properties as the keys, and the values as the objects of type e.g. 'CountryEntity'</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData() { 
			// A new dictionary is built on every call, so each caller gets its own map.
			// Reassigning a backing field later does not change a dictionary already returned. A
			// collection object placed here is the same instance the field holds, so changes
			// inside it are still visible. Values are the raw fields and can be null, for example
			// after a DesetupSync method has cleared the reference.
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			// Dictionary.Add throws ArgumentException on a repeated key, so every key in this
			// method must be distinct. A new relation needs a property name not already used here.
			// This entry reads _country, the field that SetupSyncCountry and DesetupSyncCountry
			// replace and clear.
			toReturn.Add("Country", _country);
			toReturn.Add("FNHOBMasterInvCustMappings", _fNHOBMasterInvCustMappings);
			toReturn.Add("FNHOBMasterInvTemplates", _fNHOBMasterInvTemplates);
			toReturn.Add("GeneralLedgerTransactions", _generalLedgerTransactions);
			// The trailing underscore makes this a separate key from GeneralLedgerTransactions,
			// and it reads its own field, _generalLedgerTransactions_. The two entries are never
			// merged.
			toReturn.Add("GeneralLedgerTransactions_", _generalLedgerTransactions_);
			toReturn.Add("GeneralLedgerTransactionDetailRecoveries", _generalLedgerTransactionDetailRecoveries);
			toReturn.Add("InterCompanySettlementValidations", _interCompanySettlementValidations);
			toReturn.Add("InvCfgIndirects", _invCfgIndirects);
			// InvCfgIndirects1 is a distinct key bound to its own field, separate from
			// InvCfgIndirects on the line above. Renaming either one would change which field a
			// lookup by that name returns.
			toReturn.Add("InvCfgIndirects1", _invCfgIndirects1);
			toReturn.Add("InvoiceCompanyLogos", _invoiceCompanyLogos);
			toReturn.Add("InvoiceDetailRecharges", _invoiceDetailRecharges);
			// InvoiceHeader (singular) and InvoiceHeaders (plural) are two keys backed by two
			// different fields. A lookup by one name never returns the other's value.
			toReturn.Add("InvoiceHeader", _invoiceHeader);
			toReturn.Add("InvoiceHeaders", _invoiceHeaders);
			toReturn.Add("InvoiceHeaderTemporaries", _invoiceHeaderTemporaries);
			toReturn.Add("InvoiceHeaderTemporariesDestinationCompany", _invoiceHeaderTemporariesDestinationCompany);
			toReturn.Add("InvoiceHeaderTemporariesSourceCompany", _invoiceHeaderTemporariesSourceCompany);
			toReturn.Add("InvoiceMemos", _invoiceMemos);
			toReturn.Add("InvoiceTemporaryMemos", _invoiceTemporaryMemos);
			toReturn.Add("VesselProductAccounts", _vesselProductAccounts);
			toReturn.Add("VessInvoiceHeaderTemporaries", _vessInvoiceHeaderTemporaries);
			toReturn.Add("VessInvoiceHeaderTemporaries1", _vessInvoiceHeaderTemporaries1);
			toReturn.Add("BudgetBidRequests", _budgetBidRequests);
			toReturn.Add("BudgetSfMappingCompanies", _budgetSfMappingCompanies);
			toReturn.Add("CatalogSuppliers", _catalogSuppliers);
			toReturn.Add("CatalogueSuppliers", _catalogueSuppliers);
			toReturn.Add("EntcatalogSuppliers", _entcatalogSuppliers);
			toReturn.Add("CmpAttached", _cmpAttached);
			toReturn.Add("CompanyAuditLogs", _companyAuditLogs);
			toReturn.Add("Cmpcurrs", _cmpcurrs);
			toReturn.Add("CmpGroupAssociates", _cmpGroupAssociates);
			// CmpGroupAssociatesRoot is kept apart from CmpGroupAssociates, and each reads its own
			// field.
			toReturn.Add("CmpGroupAssociatesRoot", _cmpGroupAssociatesRoot);
			toReturn.Add("CompanyBanks", _companyBanks);
			toReturn.Add("CompanyCertificates", _companyCertificates);
			toReturn.Add("CompanyContacts", _companyContacts);
			toReturn.Add("CompanyPayments", _companyPayments);
			toReturn.Add("CompanyVettingDetails", _companyVettingDetails);
			toReturn.Add("CompanyVettingTitleAuditLogs", _companyVettingTitleAuditLogs);
			toReturn.Add("Compservs", _compservs);
			toReturn.Add("CompServStagings", _compServStagings);
			toReturn.Add("VettingRequests", _vettingRequests);
			toReturn.Add("CompanyAttributeMappings", _companyAttributeMappings);
			toReturn.Add("CompanyPorts", _companyPorts);
			toReturn.Add("CrewAgentDetails", _crewAgentDetails);
			toReturn.Add("CrewClientUserMaps", _crewClientUserMaps);
			toReturn.Add("CrewContractingCompanies", _crewContractingCompanies);
			toReturn.Add("CrewContractingCompanies1", _crewContractingCompanies1);
			toReturn.Add("CrewContractSigningManagers", _crewContractSigningManagers);
			toReturn.Add("CrewHOBReportRules", _crewHOBReportRules);
			toReturn.Add("CrewIncompatibleCompanies", _crewIncompatibleCompanies);
			toReturn.Add("CrewLineup", _crewLineup);
			toReturn.Add("CrewPersonalDetails", _crewPersonalDetails);
			// CrewPersonalDetails1, 2 and 3 are separate keys, each with its own numbered field,
			// alongside the unnumbered CrewPersonalDetails entry.
			toReturn.Add("CrewPersonalDetails1", _crewPersonalDetails1);
			toReturn.Add("CrewPersonalDetails2", _crewPersonalDetails2);
			toReturn.Add("CrewPersonalDetails3", _crewPersonalDetails3);
			toReturn.Add("CrewPersonalDetailCoordinatingOffice", _crewPersonalDetailCoordinatingOffice);
			toReturn.Add("CrewPersonalDetailDirectEmployment", _crewPersonalDetailDirectEmployment);
			toReturn.Add("CrewPersonalDetailsThirdPartyAgent", _crewPersonalDetailsThirdPartyAgent);
			toReturn.Add("CrewPersonalNote", _crewPersonalNote);
			toReturn.Add("CrewServiceDetails", _crewServiceDetails);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("CrewServiceDetailExtensions", _crewServiceDetailExtensions);
			toReturn.Add("CrewTrainingNeeds", _crewTrainingNeeds);
			toReturn.Add("CrewVesselBerthAccesses", _crewVesselBerthAccesses);
			toReturn.Add("UserCrewTrackers", _userCrewTrackers);
			toReturn.Add("CrewAppraisalFormMappedClients", _crewAppraisalFormMappedClients);
			toReturn.Add("EnvmanAdvnotificationheaders", _envmanAdvnotificationheaders);
			toReturn.Add("EnvmanInadportheaders", _envmanInadportheaders);
			toReturn.Add("PRLClients", _pRLClients);
			toReturn.Add("PRLPayCenterSigningCompanyMappings", _pRLPayCenterSigningCompanyMappings);
			toReturn.Add("PPMLandingFormDetails", _pPMLandingFormDetails);
			toReturn.Add("PpmlandingFormDetails1", _ppmlandingFormDetails1);
			toReturn.Add("PpmscheduleTaskExtraInfos", _ppmscheduleTaskExtraInfos);
			toReturn.Add("PPMSpareSerialNumberDetails", _pPMSpareSerialNumberDetails);
			toReturn.Add("PpmworkOrderHistoryExtraInfos", _ppmworkOrderHistoryExtraInfos);
			toReturn.Add("VesInventoryExtraInfos", _vesInventoryExtraInfos);
			toReturn.Add("PmslibraryPartsConsumables", _pmslibraryPartsConsumables);
			toReturn.Add("PMSLibraryScheduleTasks", _pMSLibraryScheduleTasks);
			toReturn.Add("DeliveryAddress", _deliveryAddress);
			toReturn.Add("ENTPurchOrders", _eNTPurchOrders);
			toReturn.Add("ENTPURCHPARTICULARs", _eNTPURCHPARTICULARs);
			toReturn.Add("Entpurchparticulars1", _entpurchparticulars1);
			toReturn.Add("ENTSupOrders", _eNTSupOrders);
			toReturn.Add("OrderNotes", _orderNotes);
			toReturn.Add("PurchasingTrackers", _purchasingTrackers);
			toReturn.Add("PurchCompanyComplianceDetails", _purchCompanyComplianceDetails);
			toReturn.Add("PURCHCompanyCreditDaysDiscounts", _pURCHCompanyCreditDaysDiscounts);
			toReturn.Add("PURCHInsuranceHullMachineriesHMLead", _pURCHInsuranceHullMachineriesHMLead);
			toReturn.Add("PURCHInsuranceHullMachineriesIVLead", _pURCHInsuranceHullMachineriesIVLead);
			toReturn.Add("PURCHInsuranceHullMachineryLOHLead", _pURCHInsuranceHullMachineryLOHLead);
			toReturn.Add("PURCHInsuranceHullMachineriesReInsured", _pURCHInsuranceHullMachineriesReInsured);
			toReturn.Add("PURCHInsuranceHullMachineriesWarLead", _pURCHInsuranceHullMachineriesWarLead);
			toReturn.Add("PURCHInsurancePiclubsFDClub", _pURCHInsurancePiclubsFDClub);
			toReturn.Add("PURCHInsurancePiclubsPILead", _pURCHInsurancePiclubsPILead);
			toReturn.Add("Purchorders", _purchorders);
			toReturn.Add("PURCHSmartSplitApplicableVessels", _pURCHSmartSplitApplicableVessels);
			toReturn.Add("PURCHVesselInsurances", _pURCHVesselInsurances);
			toReturn.Add("PURCHVesselInsurancesBroker", _pURCHVesselInsurancesBroker);
			toReturn.Add("Suppliers", _suppliers);
			toReturn.Add("SupplierOrder", _supplierOrder);
			toReturn.Add("TechnicalDocuments", _technicalDocuments);
			toReturn.Add("WebUserIds", _webUserIds);
			toReturn.Add("ReportSetups", _reportSetups);
			toReturn.Add("UserDetails", _userDetails);
			// UserDetails_ with the trailing underscore is a different key and field from
			// UserDetails on the line above.
			toReturn.Add("UserDetails_", _userDetails_);
			toReturn.Add("Charter", _charter);
			toReturn.Add("ClientPortfolios", _clientPortfolios);
			toReturn.Add("Inspections", _inspections);
			toReturn.Add("MakerLinks", _makerLinks);
			toReturn.Add("MakerLinks1", _makerLinks1);
			toReturn.Add("MakerLinks2", _makerLinks2);
			toReturn.Add("PosBunkers", _posBunkers);
			toReturn.Add("Poscargos", _poscargos);
			toReturn.Add("POSPortPlanningActivities", _pOSPortPlanningActivities);
			toReturn.Add("VescertificateIssuedBy", _vescertificateIssuedBy);
			toReturn.Add("Vescertmaster", _vescertmaster);
			toReturn.Add("VesCrewProfiles", _vesCrewProfiles);
			toReturn.Add("VesDryDockIwsdetails", _vesDryDockIwsdetails);
			toReturn.Add("Vesparticulars", _vesparticulars);
			// Vesparticulars_ is a separate key from Vesparticulars, backed by _vesparticulars_.
			toReturn.Add("Vesparticulars_", _vesparticulars_);
			toReturn.Add("VesPaymentCardManagements", _vesPaymentCardManagements);
			toReturn.Add("VesselsResponsibleFor", _vesselsResponsibleFor);
			toReturn.Add("ClassSocietyVessels", _classSocietyVessels);
			toReturn.Add("VesselSecondClassSociety", _vesselSecondClassSociety);
			toReturn.Add("InsuredVessels", _insuredVessels);
			toReturn.Add("VesselsInOwnership", _vesselsInOwnership);
			toReturn.Add("RegisteredOwnedVessels", _registeredOwnedVessels);
			toReturn.Add("VesselsBuilt", _vesselsBuilt);
			toReturn.Add("VesselCommunication", _vesselCommunication);
			toReturn.Add("VesselContractSupplier", _vesselContractSupplier);
			toReturn.Add("VesselFDDClub", _vesselFDDClub);
			toReturn.Add("VesselHullMachineryLead", _vesselHullMachineryLead);
			toReturn.Add("VesselInsuranceBroker", _vesselInsuranceBroker);
			toReturn.Add("VesselManagementDetails", _vesselManagementDetails);
			toReturn.Add("VesselManagementDetailsContractCompany", _vesselManagementDetailsContractCompany);
			toReturn.Add("VesselManagementDetailsGroupEffectiveClient", _vesselManagementDetailsGroupEffectiveClient);
			toReturn.Add("VesselManagementDetailBeneficiaryOwner", _vesselManagementDetailBeneficiaryOwner);
			toReturn.Add("VesselManagementDetailVesselOwner", _vesselManagementDetailVesselOwner);
			toReturn.Add("VesselManagementDetailVesselRegisteredOwner", _vesselManagementDetailVesselRegisteredOwner);
			toReturn.Add("VesselOfficeServices", _vesselOfficeServices);
			toReturn.Add("VesselUsers", _vesselUsers);
			toReturn.Add("POSVesselPrimaryCharterDetails", _pOSVesselPrimaryCharterDetails);
			toReturn.Add("PosvesselPrimaryCharterDetails1", _posvesselPrimaryCharterDetails1);
			toReturn.Add("PosvesselPrimaryCharterDetails2", _posvesselPrimaryCharterDetails2);
			toReturn.Add("CrewPersonalDetailsTemps", _crewPersonalDetailsTemps);
			// This entry reads _acccompany, which SetupSyncAcccompany and DesetupSyncAcccompany
			// manage. After a teardown its value here is null.
			toReturn.Add("Acccompany", _acccompany);
			// Reads _vessaccomp. Its teardown in this class never resets CmpId, but it still
			// leaves this entry null.
			toReturn.Add("Vessaccomp", _vessaccomp);
			toReturn.Add("ContractSupplier", _contractSupplier);
			toReturn.Add("PurchSupplierCategoryMappings", _purchSupplierCategoryMappings);
			// Reads _supplierAssessment, the field DesetupSyncSupplierAssessment sets to null.
			// After that call this entry maps to null rather than being removed.
			toReturn.Add("SupplierAssessment", _supplierAssessment);
			toReturn.Add("SupplierCommodity", _supplierCommodity);
			toReturn.Add("InspectionOMVScreening", _inspectionOMVScreening);
			// The dictionary holds every relation field listed above, whether or not each one has
			// been loaded or assigned.
			return toReturn;
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassMembers()
		{
			// Performing dependency injection if IoC container is setup properly
			PerformDependencyInjection();
			// This hook runs only after PerformDependencyInjection has returned. Code in
			// OnInitClassMembersComplete can therefore rely on any injected members already being
			// in place, and swapping the two calls would remove that guarantee.
			OnInitClassMembersComplete();
		}

		/// <summary>CustomProperty hashtable setup</summary>
		private static void SetupCustomPropertyHashtables() 
		{
			// Both tables are static, so one copy is shared by every CompanyEntity instance. They
			// are replaced by new objects rather than cleared. Calling this method again would
			// drop any custom properties added since the previous call, but it would not throw.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			// The outer dictionary maps a field name to that field's own dictionary of custom
			// properties. Every inner dictionary created in this method starts empty.
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			// The null initialiser is overwritten on the next line before it is ever read.
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			// A new inner dictionary is created before each Add so that no two fields share one
			// instance. If a single instance were reused, a custom property added for one field
			// would show up under every field.
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// Dictionary.Add throws on a repeated field name, so each name may be added only once.
			// A new entity field needs its own new-dictionary-then-Add pair in this same form.
			_fieldsCustomProperties.Add("CmpAddr", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpAlternateCode", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpAuxcode", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpAuxiliaryCode", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpB2Baccess", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpB2Bcatering", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpB2Bfreight", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpB2Binvoice", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpB2Bquotes", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpBlocked", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpCorrespondenceEmail", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// CmpCoyId is the field index that DesetupSyncAcccompany passes for its foreign key.
			_fieldsCustomProperties.Add("CmpCoyId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpCurrent", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpDateActive", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpDateExpiry", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpDeleted", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpEcommerceId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpEmail", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpFacebookId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpFax", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpHeadOffice", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpHoldingAccId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpHoldingCoy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// CmpId is the field index passed by the Vessaccomp, ContractSupplier,
			// PurchSupplierCategoryMappings and SupplierAssessment teardowns. Those calls pass a
			// literal false for resetting it.
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpImonumber", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpInvoiceNo", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpInvTravelType", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIso9000", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIsRoundOff", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpLegalEntity", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpLocaloffice", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpLocCode", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpLogo", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpLogoName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpBelvito", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpBelvitoTier", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpMgmtType", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpMobile", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpNote", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpOcrDetails", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpParentId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpPostCode", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpPreferredCom", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpRatingId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpReason", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpRegno", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpRfqreference", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpService", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpShortname", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpSkypeId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpState", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpSupportInformation", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpSuptype", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpTaxnumber", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpTaxRegistered", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpTelephone", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpTelex", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpTitle", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpTown", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpVesselCostCentre", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpWww", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// CntId is the field that DesetupSyncCountry lists for resetting when the Country
			// reference is released.
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DefaultHfmc1", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DefaultHfmc3", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocumentDetails", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtraDetails", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FinancialDetails", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupCompanyDetails", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsOneTimeSupplier", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NonMarine", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// Last entry. Nothing reads these tables inside this method, so the order of the Add
			// calls only affects the dictionary's insertion order.
			_fieldsCustomProperties.Add("VcId", fieldHashtable);
		}
		/// <summary>Removes the sync logic for member _country</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			// The handler passed here is a new delegate instance. .NET delegates compare equal
			// when they have the same target and method, so this one matches the handler hooked in
			// SetupSyncCountry. The relation object and the true flag are the same ones passed at
			// setup. "Companies" is the name given for the related side, and CntId is the
			// foreign-key field listed for reset when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _country, new global::System.ComponentModel.PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyRelations.CountryEntityUsingCntIdStatic, true, signalRelatedEntity, "Companies", resetFKFields, new int[] { (int)CompanyFieldIndex.CntId } );		
			// The field is cleared only after the base call, because that call needs the old
			// Country instance. Clearing it first would hand the base class null instead of the
			// instance being released.
			_country = null;
		}
		/// <summary>setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			// IEntityCore is an interface, so != is a reference comparison here. Passing the
			// instance already held does nothing: there is no teardown, no signal and no reset of
			// CntId.
			if(_country!=relatedEntity)
			{		
				// The old instance is released before the field is overwritten, because
				// DesetupSyncCountry reads _country to know what to release. Both flags are true,
				// so the old Country is signalled and CntId is reset. For example, switching from
				// Country A to Country B releases A first and then stores B.
				DesetupSyncCountry(true, true);
				// A null argument passes the cast and leaves the field null. An object that is not
				// a CountryEntity throws InvalidCastException, but only after the previous Country
				// has already been released.
				_country = (CountryEntity)relatedEntity;
				// The new instance is hooked with the same handler method, relation and flag that
				// DesetupSyncCountry uses. This lets a later teardown match what was set up here.
				base.PerformSetupSyncRelatedEntity( _country, new global::System.ComponentModel.PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyRelations.CountryEntityUsingCntIdStatic, true, new string[] {  } );
			}
		}
		/// <summary>Event handler which is raised when a property of the bound entity changes.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCountryPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			// The switch has no cases, so every property change raised by the bound Country falls
			// through to default. Nothing in this entity reacts to it.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _acccompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The foreign key listed here is CmpCoyId on this Company, and it is reset only when
			// resetFKFields is true. The related side is named "Company", unlike the "Companies"
			// used for Country.
			base.PerformDesetupSyncRelatedEntity( _acccompany, new global::System.ComponentModel.PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyRelations.AcccompanyEntityUsingCmpCoyIdStatic, true, signalRelatedEntity, "Company", resetFKFields, new int[] { (int)CompanyFieldIndex.CmpCoyId } );		
			// Set to null after the base call, for the same reason as the other teardowns: the
			// base class must receive the instance being released.
			_acccompany = null;
		}
		/// <summary>setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Reference comparison. Re-assigning the current Acccompany skips both the teardown
			// and the reset of CmpCoyId.
			if(_acccompany!=relatedEntity)
			{		
				// Releases the old Acccompany with signalling on and CmpCoyId reset, before
				// _acccompany is overwritten.
				DesetupSyncAcccompany(true, true);
				// A null argument leaves the field null. Any type other than AcccompanyEntity
				// throws InvalidCastException after the old instance has been released.
				_acccompany = (AcccompanyEntity)relatedEntity;
				// Uses the same relation object and true flag as DesetupSyncAcccompany, so the
				// setup and the teardown match.
				base.PerformSetupSyncRelatedEntity( _acccompany, new global::System.ComponentModel.PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyRelations.AcccompanyEntityUsingCmpCoyIdStatic, true, new string[] {  } );
			}
		}
		/// <summary>Event handler which is raised when a property of the bound entity changes.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnAcccompanyPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No cases, so property changes on the bound Acccompany have no effect here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vessaccomp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessaccomp(bool signalRelatedEntity, bool resetFKFields)
		{
			// This teardown passes false both for the flag after the relation and for the reset
			// argument. CmpId is listed but never reset by this call, whatever value the caller
			// gives for resetFKFields.
			base.PerformDesetupSyncRelatedEntity( _vessaccomp, new global::System.ComponentModel.PropertyChangedEventHandler( OnVessaccompPropertyChanged ), "Vessaccomp", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyRelations.VessaccompEntityUsingVccCmpidStatic, false, signalRelatedEntity, "Company", false, new int[] { (int)CompanyFieldIndex.CmpId } );		
			// Cleared only after the base call has received the old Vessaccomp.
			_vessaccomp = null;
		}
		/// <summary>setups the sync logic for member _vessaccomp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessaccomp(IEntityCore relatedEntity)
		{
			// Reference comparison. Passing the instance already held leaves everything as it is.
			if(_vessaccomp!=relatedEntity)
			{		
				// The second true has no effect, because DesetupSyncVessaccomp ignores
				// resetFKFields and passes false. Only signalRelatedEntity changes its behaviour.
				DesetupSyncVessaccomp(true, true);
				// Null leaves the field empty. A type other than VessaccompEntity throws
				// InvalidCastException after the old instance has already been released.
				_vessaccomp = (VessaccompEntity)relatedEntity;
				// The false flag here matches the one used in DesetupSyncVessaccomp for the same
				// relation.
				base.PerformSetupSyncRelatedEntity( _vessaccomp, new global::System.ComponentModel.PropertyChangedEventHandler( OnVessaccompPropertyChanged ), "Vessaccomp", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyRelations.VessaccompEntityUsingVccCmpidStatic, false, new string[] {  } );
			}
		}
		/// <summary>Event handler which is raised when a property of the bound entity changes.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVessaccompPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No cases, so changes on the bound Vessaccomp are ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _contractSupplier</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncContractSupplier(bool signalRelatedEntity, bool resetFKFields)
		{
			// As with Vessaccomp, a literal false replaces resetFKFields, so CmpId is never reset
			// here. Only signalRelatedEntity is taken from the caller.
			base.PerformDesetupSyncRelatedEntity( _contractSupplier, new global::System.ComponentModel.PropertyChangedEventHandler( OnContractSupplierPropertyChanged ), "ContractSupplier", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyRelations.ContractSupplierEntityUsingCmpIdStatic, false, signalRelatedEntity, "Company", false, new int[] { (int)CompanyFieldIndex.CmpId } );		
			// Cleared after the base call so that the base class sees the old ContractSupplier.
			_contractSupplier = null;
		}
		/// <summary>setups the sync logic for member _contractSupplier</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncContractSupplier(IEntityCore relatedEntity)
		{
			// Re-assigning the current ContractSupplier is a no-op, because != compares
			// references.
			if(_contractSupplier!=relatedEntity)
			{		
				// Releases the previous ContractSupplier before the field changes. The reset flag
				// passed here is ignored inside the teardown.
				DesetupSyncContractSupplier(true, true);
				// A type other than ContractSupplierEntity throws InvalidCastException after the
				// old instance has been released. Null simply clears the field.
				_contractSupplier = (ContractSupplierEntity)relatedEntity;
				// The relation and the false flag match those used in DesetupSyncContractSupplier.
				base.PerformSetupSyncRelatedEntity( _contractSupplier, new global::System.ComponentModel.PropertyChangedEventHandler( OnContractSupplierPropertyChanged ), "ContractSupplier", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyRelations.ContractSupplierEntityUsingCmpIdStatic, false, new string[] {  } );
			}
		}
		/// <summary>Event handler which is raised when a property of the bound entity changes.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnContractSupplierPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No cases, so no property change on the bound ContractSupplier triggers anything.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _purchSupplierCategoryMappings</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPurchSupplierCategoryMappings(bool signalRelatedEntity, bool resetFKFields)
		{
			// The same shape as the ContractSupplier teardown: a literal false for the FK reset,
			// so CmpId is kept. Only signalRelatedEntity comes from the caller.
			base.PerformDesetupSyncRelatedEntity( _purchSupplierCategoryMappings, new global::System.ComponentModel.PropertyChangedEventHandler( OnPurchSupplierCategoryMappingsPropertyChanged ), "PurchSupplierCategoryMappings", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyRelations.PurchSupplierCategoryMappingEntityUsingCmpIdStatic, false, signalRelatedEntity, "Company", false, new int[] { (int)CompanyFieldIndex.CmpId } );		
			// Cleared only once the base class has received the previous instance.
			_purchSupplierCategoryMappings = null;
		}
		/// <summary>setups the sync logic for member _purchSupplierCategoryMappings</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPurchSupplierCategoryMappings(IEntityCore relatedEntity)
		{
			// Reference comparison. The same instance again causes no teardown and no re-hooking.
			if(_purchSupplierCategoryMappings!=relatedEntity)
			{		
				// Releases the previous mapping first, because the teardown reads
				// _purchSupplierCategoryMappings. The second true is ignored there.
				DesetupSyncPurchSupplierCategoryMappings(true, true);
				// The cast is to PurchSupplierCategoryMappingEntity. Any other type throws after
				// the old instance is already released, and null leaves the field empty.
				_purchSupplierCategoryMappings = (PurchSupplierCategoryMappingEntity)relatedEntity;
				// Hooks the new instance with the same relation and false flag used at teardown.
				base.PerformSetupSyncRelatedEntity( _purchSupplierCategoryMappings, new global::System.ComponentModel.PropertyChangedEventHandler( OnPurchSupplierCategoryMappingsPropertyChanged ), "PurchSupplierCategoryMappings", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyRelations.PurchSupplierCategoryMappingEntityUsingCmpIdStatic, false, new string[] {  } );
			}
		}
		/// <summary>Event handler which is raised when a property of the bound entity changes.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPurchSupplierCategoryMappingsPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No cases, so changes on the bound mapping entity are ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _supplierAssessment</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSupplierAssessment(bool signalRelatedEntity, bool resetFKFields)
		{
			// Like the other teardowns keyed on CmpId, this one passes false for the FK reset, so
			// CmpId on this Company is left unchanged. "Company" is the name given for the related
			// side.
			base.PerformDesetupSyncRelatedEntity( _supplierAssessment, new global::System.ComponentModel.PropertyChangedEventHandler( OnSupplierAssessmentPropertyChanged ), "SupplierAssessment", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyRelations.SupplierAssessmentEntityUsingCmpIdStatic, false, signalRelatedEntity, "Company", false, new int[] { (int)CompanyFieldIndex.CmpId } );		
			// Cleared after the base call. From then on GetRelatedData reports SupplierAssessment
			// as null.
			_supplierAssessment = null;
		}
	}
}
