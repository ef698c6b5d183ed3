namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
    public partial class CompanyEntity : CommonEntityBase
    {
        /// <summary>Static class which provides the names of the entity's related members.</summary>
        public static class MemberNames
        {
            /// <summary>Member name Country</summary>
            public static readonly string Country = "Country";
            /// <summary>Member name FNHOBMasterInvCustMappings</summary>
            public static readonly string FNHOBMasterInvCustMappings = "FNHOBMasterInvCustMappings";
            /// <summary>Member name FNHOBMasterInvTemplates</summary>
            public static readonly string FNHOBMasterInvTemplates = "FNHOBMasterInvTemplates";
            /// <summary>Member name GeneralLedgerTransactions</summary>
            public static readonly string GeneralLedgerTransactions = "GeneralLedgerTransactions";
            /// <summary>Member name GeneralLedgerTransactions_</summary>
            public static readonly string GeneralLedgerTransactions_ = "GeneralLedgerTransactions_";
            /// <summary>Member name GeneralLedgerTransactionDetailRecoveries</summary>
            public static readonly string GeneralLedgerTransactionDetailRecoveries = "GeneralLedgerTransactionDetailRecoveries";
            /// <summary>Member name InterCompanySettlementValidations</summary>
            public static readonly string InterCompanySettlementValidations = "InterCompanySettlementValidations";
            /// <summary>Member name InvCfgIndirects</summary>
            public static readonly string InvCfgIndirects = "InvCfgIndirects";
            /// <summary>Member name InvCfgIndirects1</summary>
            public static readonly string InvCfgIndirects1 = "InvCfgIndirects1";
            /// <summary>Member name InvoiceCompanyLogos</summary>
            public static readonly string InvoiceCompanyLogos = "InvoiceCompanyLogos";
            /// <summary>Member name InvoiceDetailRecharges</summary>
            public static readonly string InvoiceDetailRecharges = "InvoiceDetailRecharges";
            /// <summary>Member name InvoiceHeader</summary>
            public static readonly string InvoiceHeader = "InvoiceHeader";
            /// <summary>Member name InvoiceHeaders</summary>
            public static readonly string InvoiceHeaders = "InvoiceHeaders";
            /// <summary>Member name InvoiceHeaderTemporaries</summary>
            public static readonly string InvoiceHeaderTemporaries = "InvoiceHeaderTemporaries";
            /// <summary>Member name InvoiceHeaderTemporariesDestinationCompany</summary>
            public static readonly string InvoiceHeaderTemporariesDestinationCompany = "InvoiceHeaderTemporariesDestinationCompany";
            /// <summary>Member name InvoiceHeaderTemporariesSourceCompany</summary>
            public static readonly string InvoiceHeaderTemporariesSourceCompany = "InvoiceHeaderTemporariesSourceCompany";
            /// <summary>Member name InvoiceMemos</summary>
            public static readonly string InvoiceMemos = "InvoiceMemos";
            /// <summary>Member name InvoiceTemporaryMemos</summary>
            public static readonly string InvoiceTemporaryMemos = "InvoiceTemporaryMemos";
            /// <summary>Member name VesselProductAccounts</summary>
            public static readonly string VesselProductAccounts = "VesselProductAccounts";
            /// <summary>Member name VessInvoiceHeaderTemporaries</summary>
            public static readonly string VessInvoiceHeaderTemporaries = "VessInvoiceHeaderTemporaries";
            /// <summary>Member name VessInvoiceHeaderTemporaries1</summary>
            public static readonly string VessInvoiceHeaderTemporaries1 = "VessInvoiceHeaderTemporaries1";
            /// <summary>Member name BudgetBidRequests</summary>
            public static readonly string BudgetBidRequests = "BudgetBidRequests";
            /// <summary>Member name BudgetSfMappingCompanies</summary>
            public static readonly string BudgetSfMappingCompanies = "BudgetSfMappingCompanies";
            /// <summary>Member name CatalogSuppliers</summary>
            public static readonly string CatalogSuppliers = "CatalogSuppliers";
            /// <summary>Member name CatalogueSuppliers</summary>
            public static readonly string CatalogueSuppliers = "CatalogueSuppliers";
            /// <summary>Member name EntcatalogSuppliers</summary>
            public static readonly string EntcatalogSuppliers = "EntcatalogSuppliers";
            /// <summary>Member name CmpAttached</summary>
            public static readonly string CmpAttached = "CmpAttached";
            /// <summary>Member name CompanyAuditLogs</summary>
            public static readonly string CompanyAuditLogs = "CompanyAuditLogs";
            /// <summary>Member name Cmpcurrs</summary>
            public static readonly string Cmpcurrs = "Cmpcurrs";
            /// <summary>Member name CmpGroupAssociates</summary>
            public static readonly string CmpGroupAssociates = "CmpGroupAssociates";
            /// <summary>Member name CmpGroupAssociatesRoot</summary>
            public static readonly string CmpGroupAssociatesRoot = "CmpGroupAssociatesRoot";
            /// <summary>Member name CompanyBanks</summary>
            public static readonly string CompanyBanks = "CompanyBanks";
            /// <summary>Member name CompanyCertificates</summary>
            public static readonly string CompanyCertificates = "CompanyCertificates";
            /// <summary>Member name CompanyContacts</summary>
            public static readonly string CompanyContacts = "CompanyContacts";
            /// <summary>Member name CompanyPayments</summary>
            public static readonly string CompanyPayments = "CompanyPayments";
            /// <summary>Member name CompanyVettingDetails</summary>
            public static readonly string CompanyVettingDetails = "CompanyVettingDetails";
            /// <summary>Member name CompanyVettingTitleAuditLogs</summary>
            public static readonly string CompanyVettingTitleAuditLogs = "CompanyVettingTitleAuditLogs";
            /// <summary>Member name Compservs</summary>
            public static readonly string Compservs = "Compservs";
            /// <summary>Member name CompServStagings</summary>
            public static readonly string CompServStagings = "CompServStagings";
            /// <summary>Member name VettingRequests</summary>
            public static readonly string VettingRequests = "VettingRequests";
            /// <summary>Member name CompanyAttributeMappings</summary>
            public static readonly string CompanyAttributeMappings = "CompanyAttributeMappings";
            /// <summary>Member name CompanyPorts</summary>
            public static readonly string CompanyPorts = "CompanyPorts";
            /// <summary>Member name CrewAgentDetails</summary>
            public static readonly string CrewAgentDetails = "CrewAgentDetails";
            /// <summary>Member name CrewClientUserMaps</summary>
            public static readonly string CrewClientUserMaps = "CrewClientUserMaps";
            /// <summary>Member name CrewContractingCompanies</summary>
            public static readonly string CrewContractingCompanies = "CrewContractingCompanies";
            /// <summary>Member name CrewContractingCompanies1</summary>
            public static readonly string CrewContractingCompanies1 = "CrewContractingCompanies1";
            /// <summary>Member name CrewContractSigningManagers</summary>
            public static readonly string CrewContractSigningManagers = "CrewContractSigningManagers";
            /// <summary>Member name CrewHOBReportRules</summary>
            public static readonly string CrewHOBReportRules = "CrewHOBReportRules";
            /// <summary>Member name CrewIncompatibleCompanies</summary>
            public static readonly string CrewIncompatibleCompanies = "CrewIncompatibleCompanies";
            /// <summary>Member name CrewLineup</summary>
            public static readonly string CrewLineup = "CrewLineup";
            /// <summary>Member name CrewPersonalDetails</summary>
            public static readonly string CrewPersonalDetails = "CrewPersonalDetails";
            /// <summary>Member name CrewPersonalDetails1</summary>
            public static readonly string CrewPersonalDetails1 = "CrewPersonalDetails1";
            /// <summary>Member name CrewPersonalDetails2</summary>
            public static readonly string CrewPersonalDetails2 = "CrewPersonalDetails2";
            /// <summary>Member name CrewPersonalDetails3</summary>
            public static readonly string CrewPersonalDetails3 = "CrewPersonalDetails3";
            /// <summary>Member name CrewPersonalDetailCoordinatingOffice</summary>
            public static readonly string CrewPersonalDetailCoordinatingOffice = "CrewPersonalDetailCoordinatingOffice";
            /// <summary>Member name CrewPersonalDetailDirectEmployment</summary>
            public static readonly string CrewPersonalDetailDirectEmployment = "CrewPersonalDetailDirectEmployment";
            /// <summary>Member name CrewPersonalDetailsThirdPartyAgent</summary>
            public static readonly string CrewPersonalDetailsThirdPartyAgent = "CrewPersonalDetailsThirdPartyAgent";
            /// <summary>Member name CrewPersonalNote</summary>
            public static readonly string CrewPersonalNote = "CrewPersonalNote";
            /// <summary>Member name CrewServiceDetails</summary>
            public static readonly string CrewServiceDetails = "CrewServiceDetails";
            /// <summary>Member name CrewServiceDetail</summary>
            public static readonly string CrewServiceDetail = "CrewServiceDetail";
            /// <summary>Member name CrewServiceDetailExtensions</summary>
            public static readonly string CrewServiceDetailExtensions = "CrewServiceDetailExtensions";
            /// <summary>Member name CrewTrainingNeeds</summary>
            public static readonly string CrewTrainingNeeds = "CrewTrainingNeeds";
            /// <summary>Member name CrewVesselBerthAccesses</summary>
            public static readonly string CrewVesselBerthAccesses = "CrewVesselBerthAccesses";
            /// <summary>Member name UserCrewTrackers</summary>
            public static readonly string UserCrewTrackers = "UserCrewTrackers";
            /// <summary>Member name CrewAppraisalFormMappedClients</summary>
            public static readonly string CrewAppraisalFormMappedClients = "CrewAppraisalFormMappedClients";
            /// <summary>Member name EnvmanAdvnotificationheaders</summary>
            public static readonly string EnvmanAdvnotificationheaders = "EnvmanAdvnotificationheaders";
            /// <summary>Member name EnvmanInadportheaders</summary>
            public static readonly string EnvmanInadportheaders = "EnvmanInadportheaders";
            /// <summary>Member name PRLClients</summary>
            public static readonly string PRLClients = "PRLClients";
            /// <summary>Member name PRLPayCenterSigningCompanyMappings</summary>
            public static readonly string PRLPayCenterSigningCompanyMappings = "PRLPayCenterSigningCompanyMappings";
            /// <summary>Member name PPMLandingFormDetails</summary>
            public static readonly string PPMLandingFormDetails = "PPMLandingFormDetails";
            /// <summary>Member name PpmlandingFormDetails1</summary>
            public static readonly string PpmlandingFormDetails1 = "PpmlandingFormDetails1";
            /// <summary>Member name PpmscheduleTaskExtraInfos</summary>
            public static readonly string PpmscheduleTaskExtraInfos = "PpmscheduleTaskExtraInfos";
            /// <summary>Member name PPMSpareSerialNumberDetails</summary>
            public static readonly string PPMSpareSerialNumberDetails = "PPMSpareSerialNumberDetails";
            /// <summary>Member name PpmworkOrderHistoryExtraInfos</summary>
            public static readonly string PpmworkOrderHistoryExtraInfos = "PpmworkOrderHistoryExtraInfos";
            /// <summary>Member name VesInventoryExtraInfos</summary>
            public static readonly string VesInventoryExtraInfos = "VesInventoryExtraInfos";
            /// <summary>Member name PmslibraryPartsConsumables</summary>
            public static readonly string PmslibraryPartsConsumables = "PmslibraryPartsConsumables";
            /// <summary>Member name PMSLibraryScheduleTasks</summary>
            public static readonly string PMSLibraryScheduleTasks = "PMSLibraryScheduleTasks";
            /// <summary>Member name DeliveryAddress</summary>
            public static readonly string DeliveryAddress = "DeliveryAddress";
            /// <summary>Member name ENTPurchOrders</summary>
            public static readonly string ENTPurchOrders = "ENTPurchOrders";
            /// <summary>Member name ENTPURCHPARTICULARs</summary>
            public static readonly string ENTPURCHPARTICULARs = "ENTPURCHPARTICULARs";
            /// <summary>Member name Entpurchparticulars1</summary>
            public static readonly string Entpurchparticulars1 = "Entpurchparticulars1";
            /// <summary>Member name ENTSupOrders</summary>
            public static readonly string ENTSupOrders = "ENTSupOrders";
            /// <summary>Member name OrderNotes</summary>
            public static readonly string OrderNotes = "OrderNotes";
            /// <summary>Member name PurchasingTrackers</summary>
            public static readonly string PurchasingTrackers = "PurchasingTrackers";
            /// <summary>Member name PurchCompanyComplianceDetails</summary>
            public static readonly string PurchCompanyComplianceDetails = "PurchCompanyComplianceDetails";
            /// <summary>Member name PURCHCompanyCreditDaysDiscounts</summary>
            public static readonly string PURCHCompanyCreditDaysDiscounts = "PURCHCompanyCreditDaysDiscounts";
            /// <summary>Member name PURCHInsuranceHullMachineriesHMLead</summary>
            public static readonly string PURCHInsuranceHullMachineriesHMLead = "PURCHInsuranceHullMachineriesHMLead";
            /// <summary>Member name PURCHInsuranceHullMachineriesIVLead</summary>
            public static readonly string PURCHInsuranceHullMachineriesIVLead = "PURCHInsuranceHullMachineriesIVLead";
            /// <summary>Member name PURCHInsuranceHullMachineryLOHLead</summary>
            public static readonly string PURCHInsuranceHullMachineryLOHLead = "PURCHInsuranceHullMachineryLOHLead";
            /// <summary>Member name PURCHInsuranceHullMachineriesReInsured</summary>
            public static readonly string PURCHInsuranceHullMachineriesReInsured = "PURCHInsuranceHullMachineriesReInsured";
            /// <summary>Member name PURCHInsuranceHullMachineriesWarLead</summary>
            public static readonly string PURCHInsuranceHullMachineriesWarLead = "PURCHInsuranceHullMachineriesWarLead";
            /// <summary>Member name PURCHInsurancePiclubsFDClub</summary>
            public static readonly string PURCHInsurancePiclubsFDClub = "PURCHInsurancePiclubsFDClub";
            /// <summary>Member name PURCHInsurancePiclubsPILead</summary>
            public static readonly string PURCHInsurancePiclubsPILead = "PURCHInsurancePiclubsPILead";
            /// <summary>Member name Purchorders</summary>
            public static readonly string Purchorders = "Purchorders";
            /// <summary>Member name PURCHSmartSplitApplicableVessels</summary>
            public static readonly string PURCHSmartSplitApplicableVessels = "PURCHSmartSplitApplicableVessels";
            /// <summary>Member name PURCHVesselInsurances</summary>
            public static readonly string PURCHVesselInsurances = "PURCHVesselInsurances";
            /// <summary>Member name PURCHVesselInsurancesBroker</summary>
            public static readonly string PURCHVesselInsurancesBroker = "PURCHVesselInsurancesBroker";
            /// <summary>Member name Suppliers</summary>
            public static readonly string Suppliers = "Suppliers";
            /// <summary>Member name SupplierOrder</summary>
            public static readonly string SupplierOrder = "SupplierOrder";
            /// <summary>Member name TechnicalDocuments</summary>
            public static readonly string TechnicalDocuments = "TechnicalDocuments";
            /// <summary>Member name WebUserIds</summary>
            public static readonly string WebUserIds = "WebUserIds";
            /// <summary>Member name ReportSetups</summary>
            public static readonly string ReportSetups = "ReportSetups";
            /// <summary>Member name UserDetails</summary>
            public static readonly string UserDetails = "UserDetails";
            /// <summary>Member name UserDetails_</summary>
            public static readonly string UserDetails_ = "UserDetails_";
            /// <summary>Member name Charter</summary>
            public static readonly string Charter = "Charter";
            /// <summary>Member name ClientPortfolios</summary>
            public static readonly string ClientPortfolios = "ClientPortfolios";
            /// <summary>Member name Inspections</summary>
            public static readonly string Inspections = "Inspections";
            /// <summary>Member name MakerLinks</summary>
            public static readonly string MakerLinks = "MakerLinks";
            /// <summary>Member name MakerLinks1</summary>
            public static readonly string MakerLinks1 = "MakerLinks1";
            /// <summary>Member name MakerLinks2</summary>
            public static readonly string MakerLinks2 = "MakerLinks2";
            /// <summary>Member name PosBunkers</summary>
            public static readonly string PosBunkers = "PosBunkers";
            /// <summary>Member name Poscargos</summary>
            public static readonly string Poscargos = "Poscargos";
            /// <summary>Member name POSPortPlanningActivities</summary>
            public static readonly string POSPortPlanningActivities = "POSPortPlanningActivities";
            /// <summary>Member name VescertificateIssuedBy</summary>
            public static readonly string VescertificateIssuedBy = "VescertificateIssuedBy";
            /// <summary>Member name Vescertmaster</summary>
            public static readonly string Vescertmaster = "Vescertmaster";
            /// <summary>Member name VesCrewProfiles</summary>
            public static readonly string VesCrewProfiles = "VesCrewProfiles";
            /// <summary>Member name VesDryDockIwsdetails</summary>
            public static readonly string VesDryDockIwsdetails = "VesDryDockIwsdetails";
            /// <summary>Member name Vesparticulars</summary>
            public static readonly string Vesparticulars = "Vesparticulars";
            /// <summary>Member name Vesparticulars_</summary>
            public static readonly string Vesparticulars_ = "Vesparticulars_";
            /// <summary>Member name VesPaymentCardManagements</summary>
            public static readonly string VesPaymentCardManagements = "VesPaymentCardManagements";
            /// <summary>Member name VesselsResponsibleFor</summary>
            public static readonly string VesselsResponsibleFor = "VesselsResponsibleFor";
            /// <summary>Member name ClassSocietyVessels</summary>
            public static readonly string ClassSocietyVessels = "ClassSocietyVessels";
            /// <summary>Member name VesselSecondClassSociety</summary>
            public static readonly string VesselSecondClassSociety = "VesselSecondClassSociety";
            /// <summary>Member name InsuredVessels</summary>
            public static readonly string InsuredVessels = "InsuredVessels";
            /// <summary>Member name VesselsInOwnership</summary>
            public static readonly string VesselsInOwnership = "VesselsInOwnership";
            /// <summary>Member name RegisteredOwnedVessels</summary>
            public static readonly string RegisteredOwnedVessels = "RegisteredOwnedVessels";
            /// <summary>Member name VesselsBuilt</summary>
            public static readonly string VesselsBuilt = "VesselsBuilt";
            /// <summary>Member name VesselCommunication</summary>
            public static readonly string VesselCommunication = "VesselCommunication";
            /// <summary>Member name VesselContractSupplier</summary>
            public static readonly string VesselContractSupplier = "VesselContractSupplier";
            /// <summary>Member name VesselFDDClub</summary>
            public static readonly string VesselFDDClub = "VesselFDDClub";
            /// <summary>Member name VesselHullMachineryLead</summary>
            public static readonly string VesselHullMachineryLead = "VesselHullMachineryLead";
            /// <summary>Member name VesselInsuranceBroker</summary>
            public static readonly string VesselInsuranceBroker = "VesselInsuranceBroker";
            /// <summary>Member name VesselManagementDetails</summary>
            public static readonly string VesselManagementDetails = "VesselManagementDetails";
            /// <summary>Member name VesselManagementDetailsContractCompany</summary>
            public static readonly string VesselManagementDetailsContractCompany = "VesselManagementDetailsContractCompany";
            /// <summary>Member name VesselManagementDetailsGroupEffectiveClient</summary>
            public static readonly string VesselManagementDetailsGroupEffectiveClient = "VesselManagementDetailsGroupEffectiveClient";
            /// <summary>Member name VesselManagementDetailBeneficiaryOwner</summary>
            public static readonly string VesselManagementDetailBeneficiaryOwner = "VesselManagementDetailBeneficiaryOwner";
            /// <summary>Member name VesselManagementDetailVesselOwner</summary>
            public static readonly string VesselManagementDetailVesselOwner = "VesselManagementDetailVesselOwner";
            /// <summary>Member name VesselManagementDetailVesselRegisteredOwner</summary>
            public static readonly string VesselManagementDetailVesselRegisteredOwner = "VesselManagementDetailVesselRegisteredOwner";
            /// <summary>Member name VesselOfficeServices</summary>
            public static readonly string VesselOfficeServices = "VesselOfficeServices";
            /// <summary>Member name VesselUsers</summary>
            public static readonly string VesselUsers = "VesselUsers";
            /// <summary>Member name POSVesselPrimaryCharterDetails</summary>
            public static readonly string POSVesselPrimaryCharterDetails = "POSVesselPrimaryCharterDetails";
            /// <summary>Member name PosvesselPrimaryCharterDetails1</summary>
            public static readonly string PosvesselPrimaryCharterDetails1 = "PosvesselPrimaryCharterDetails1";
            /// <summary>Member name PosvesselPrimaryCharterDetails2</summary>
            public static readonly string PosvesselPrimaryCharterDetails2 = "PosvesselPrimaryCharterDetails2";
            /// <summary>Member name CrewPersonalDetailsTemps</summary>
            public static readonly string CrewPersonalDetailsTemps = "CrewPersonalDetailsTemps";
            /// <summary>Member name Acccompany</summary>
            public static readonly string Acccompany = "Acccompany";
            /// <summary>Member name Vessaccomp</summary>
            public static readonly string Vessaccomp = "Vessaccomp";
            /// <summary>Member name ContractSupplier</summary>
            public static readonly string ContractSupplier = "ContractSupplier";
            /// <summary>Member name PurchSupplierCategoryMappings</summary>
            public static readonly string PurchSupplierCategoryMappings = "PurchSupplierCategoryMappings";
            /// <summary>Member name SupplierAssessment</summary>
            public static readonly string SupplierAssessment = "SupplierAssessment";
            /// <summary>Member name SupplierCommodity</summary>
            public static readonly string SupplierCommodity = "SupplierCommodity";
            /// <summary>Member name InspectionOMVScreening</summary>
            public static readonly string InspectionOMVScreening = "InspectionOMVScreening";
        }
    }
}
