/*
 * Enumerates 173 company kinds, each tagged with EnumValueData whose Name is the identifier split
 * into words and whose KeyValue repeats the identifier. Only the first three members also carry a
 * RechargeRecoveryType attribute with a one-letter TypeCode. No member has an explicit number, so
 * values run from MANAGER at 0 to OwnerSupplier at 172 in declaration order. Many members repeat
 * another's wording in a different letter case or with a different spacing. They stay separate
 * members with separate numbers, and their keys differ only as the identifiers do.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The Company Type Enum.
    /// </summary>
    public enum CompanyTypeEnum
    {
        /// <summary>
        /// Value 0 and therefore the default; its RechargeRecoveryType TypeCode is "M", the
        /// member's first letter.
        /// </summary>
        [EnumValueData(Name = "MANAGER", KeyValue = "MANAGER")]
        [RechargeRecoveryType(TypeCode = "M")]
        MANAGER,

        /// <summary>
        /// Value 1, with TypeCode "F"; Name and KeyValue differ only in the underscore, "FOREIGN
        /// OWNER" against "FOREIGN_OWNER".
        /// </summary>
        [EnumValueData(Name = "FOREIGN OWNER", KeyValue = "FOREIGN_OWNER")]
        [RechargeRecoveryType(TypeCode = "F")]
        FOREIGN_OWNER,

        /// <summary>
        /// Value 2, with TypeCode "S"; this is the last member that has a RechargeRecoveryType
        /// attribute, and every member from Customer onward has only EnumValueData.
        /// </summary>
        [EnumValueData(Name = "SHIP MANAGER", KeyValue = "SHIP_MANAGER")]
        [RechargeRecoveryType(TypeCode = "S")]
        SHIP_MANAGER,

        /// <summary>
        /// Customer is 3; the upper-case CUSTOMER further down is a different member at 140.
        /// </summary>
        [EnumValueData(Name = "Customer", KeyValue = "Customer")]
        Customer,

        [EnumValueData(Name = "Partner", KeyValue = "Partner")]
        Partner,

        /// <summary>
        /// Crew is 5.
        /// </summary>
        [EnumValueData(Name = "Crew", KeyValue = "Crew")]
        Crew,

        [EnumValueData(Name = "BD", KeyValue = "BD")]
        BD,

        [EnumValueData(Name = "BT", KeyValue = "BT")]
        BT,

        [EnumValueData(Name = "Vendor", KeyValue = "Vendor")]
        Vendor,

        [EnumValueData(Name = "External service provider", KeyValue = "External_service_provider")]
        External_service_provider,

        [EnumValueData(Name = "Shop", KeyValue = "Shop")]
        Shop,

        [EnumValueData(Name = "Company Office", KeyValue = "CompanyOffice")]
        CompanyOffice,

        [EnumValueData(Name = "Port", KeyValue = "Port")]
        Port,

        /// <summary>
        /// VESSEL is 13, separate from Vessel at 97 and Vessels at 149.
        /// </summary>
        [EnumValueData(Name = "VESSEL", KeyValue = "VESSEL")]
        VESSEL,

        [EnumValueData(Name = "E Company", KeyValue = "ECompany")]
        ECompany,

        /// <summary>
        /// OFFICE is 15, while the mixed-case Office is 28.
        /// </summary>
        [EnumValueData(Name = "OFFICE", KeyValue = "OFFICE")]
        OFFICE,

        /// <summary>
        /// HEAD_OFFICE is 16; HeadOffice, with key "HeadOffice", is 156.
        /// </summary>
        [EnumValueData(Name = "HEAD OFFICE", KeyValue = "HEAD_OFFICE")]
        HEAD_OFFICE,

        [EnumValueData(Name = "BROKER", KeyValue = "BROKER")]
        BROKER,

        [EnumValueData(Name = "SHIPYARD", KeyValue = "SHIPYARD")]
        SHIPYARD,

        [EnumValueData(Name = "CLASSIFICATION SOCIETY", KeyValue = "CLASSIFICATION_SOCIETY")]
        CLASSIFICATION_SOCIETY,

        [EnumValueData(Name = "SIRE Inspection", KeyValue = "SIREInspection")]
        SIREInspection,

        [EnumValueData(Name = "Na Type OMV Screening", KeyValue = "NaType_OMV_Screening")]
        NaType_OMV_Screening,

        [EnumValueData(Name = "Endorser Financier", KeyValue = "EndorserFinancier")]
        EndorserFinancier,

        [EnumValueData(Name = "SS Company Type", KeyValue = "SSCompanyType")]
        SSCompanyType,

        [EnumValueData(Name = "Home Agents Seafarers", KeyValue = "HomeAgentsSeafarers")]
        HomeAgentsSeafarers,

        [EnumValueData(Name = "Agent Office", KeyValue = "AgentOffice")]
        AgentOffice,

        [EnumValueData(Name = "Employer", KeyValue = "Employer")]
        Employer,

        [EnumValueData(Name = "Owner Pool", KeyValue = "OwnerPool")]
        OwnerPool,

        /// <summary>
        /// Office is 28, the mixed-case twin of OFFICE at 15.
        /// </summary>
        [EnumValueData(Name = "Office", KeyValue = "Office")]
        Office,

        [EnumValueData(Name = "Manning", KeyValue = "Manning")]
        Manning,

        [EnumValueData(Name = "Signing Employment", KeyValue = "SigningEmployment")]
        SigningEmployment,

        [EnumValueData(Name = "Agency", KeyValue = "Agency")]
        Agency,

        [EnumValueData(Name = "Supplier Or Trading House", KeyValue = "SupplierOrTradingHouse")]
        SupplierOrTradingHouse,

        [EnumValueData(Name = "Third Party Agent", KeyValue = "ThirdPartyAgent")]
        ThirdPartyAgent,

        [EnumValueData(Name = "Direct Employment", KeyValue = "DirectEmployment")]
        DirectEmployment,

        [EnumValueData(Name = "Company Office Type", KeyValue = "CompanyOfficeType")]
        CompanyOfficeType,

        [EnumValueData(Name = "Bloom Ship Manager", KeyValue = "BloomShipManager")]
        BloomShipManager,

        /// <summary>
        /// SUPPLIER is 37; Supplier (83) and Suppliers (96) are further members with their own
        /// keys.
        /// </summary>
        [EnumValueData(Name = "SUPPLIER", KeyValue = "SUPPLIER")]
        SUPPLIER,

        [EnumValueData(Name = "SUPPLIER PLUS", KeyValue = "SUPPLIER_PLUS")]
        SUPPLIER_PLUS,

        [EnumValueData(Name = "BOTH", KeyValue = "BOTH")]
        BOTH,

        [EnumValueData(Name = "Technical Office", KeyValue = "TechnicalOffice")]
        TechnicalOffice,

        [EnumValueData(Name = "Technical Office And Portage Bill Issuer", KeyValue = "TechnicalOfficeAndPortageBillIssuer")]
        TechnicalOfficeAndPortageBillIssuer,

        [EnumValueData(Name = "CMP Waypoint", KeyValue = "CMPWaypoint")]
        CMPWaypoint,

        [EnumValueData(Name = "CMP Owner", KeyValue = "CMPOwner")]
        CMPOwner,

        [EnumValueData(Name = "CMP Member", KeyValue = "CMPMember")]
        CMPMember,

        [EnumValueData(Name = "Claimant", KeyValue = "Claimant")]
        Claimant,

        [EnumValueData(Name = "Examination Venue", KeyValue = "ExaminationVenue")]
        ExaminationVenue,

        [EnumValueData(Name = "Book Shop", KeyValue = "BookShop")]
        BookShop,

        /// <summary>
        /// Owner is 48; ShipOwner at 50 and Shipowner at 59 have keys that differ only in the case
        /// of one letter.
        /// </summary>
        [EnumValueData(Name = "Owner", KeyValue = "Owner")]
        Owner,

        [EnumValueData(Name = "Ship Manager", KeyValue = "ShipManager")]
        ShipManager,

        [EnumValueData(Name = "Ship Owner", KeyValue = "ShipOwner")]
        ShipOwner,

        [EnumValueData(Name = "Local Site", KeyValue = "LocalSite")]
        LocalSite,

        [EnumValueData(Name = "Other Site Company", KeyValue = "OtherSiteCompany")]
        OtherSiteCompany,

        [EnumValueData(Name = "Pool", KeyValue = "Pool")]
        Pool,

        [EnumValueData(Name = "Pool Manager", KeyValue = "PoolManager")]
        PoolManager,

        [EnumValueData(Name = "Manning Office", KeyValue = "ManningOffice")]
        ManningOffice,

        [EnumValueData(Name = "Agent", KeyValue = "Agent")]
        Agent,

        /// <summary>
        /// Manager is 57, distinct from MANAGER at 0, which alone carries TypeCode "M".
        /// </summary>
        [EnumValueData(Name = "Manager", KeyValue = "Manager")]
        Manager,

        [EnumValueData(Name = "Client", KeyValue = "Client")]
        Client,

        [EnumValueData(Name = "Shipowner", KeyValue = "Shipowner")]
        Shipowner,

        [EnumValueData(Name = "Client Company", KeyValue = "ClientCompany")]
        ClientCompany,

        [EnumValueData(Name = "BGI OFFICE", KeyValue = "BGI_OFFICE")]
        BGI_OFFICE,

        [EnumValueData(Name = "SFC", KeyValue = "SFC")]
        SFC,

        [EnumValueData(Name = "Technical Manager", KeyValue = "TechnicalManager")]
        TechnicalManager,

        [EnumValueData(Name = "Training Provider", KeyValue = "TrainingProvider")]
        TrainingProvider,

        [EnumValueData(Name = "Medical Center", KeyValue = "MedicalCenter")]
        MedicalCenter,

        /// <summary>
        /// Name splits the identifier into "Evra To Crew", while KeyValue stays "EvraTo_Crew".
        /// </summary>
        [EnumValueData(Name = "Evra To Crew", KeyValue = "EvraTo_Crew")]
        EvraTo_Crew,

        [EnumValueData(Name = "Other Company", KeyValue = "OtherCompany")]
        OtherCompany,

        [EnumValueData(Name = "Evra To DPO", KeyValue = "EvraTo_DPO")]
        EvraTo_DPO,

        [EnumValueData(Name = "Buyer", KeyValue = "Buyer")]
        Buyer,

        [EnumValueData(Name = "Management Company", KeyValue = "ManagementCompany")]
        ManagementCompany,

        [EnumValueData(Name = "Budget Client", KeyValue = "BudgetClient")]
        BudgetClient,

        [EnumValueData(Name = "CO PRINCIPAL", KeyValue = "CO_PRINCIPAL")]
        CO_PRINCIPAL,

        [EnumValueData(Name = "CO MANAGERS CUSTOMERS", KeyValue = "CO_MANAGERS_CUSTOMERS")]
        CO_MANAGERS_CUSTOMERS,

        [EnumValueData(Name = "CO FLEET CUSTOMER", KeyValue = "CO_FLEET_CUSTOMER")]
        CO_FLEET_CUSTOMER,

        [EnumValueData(Name = "Equipment Manufacturer", KeyValue = "EquipmentManufacturer")]
        EquipmentManufacturer,

        [EnumValueData(Name = "Charterer", KeyValue = "Charterer")]
        Charterer,

        [EnumValueData(Name = "AHTS Technical Manager", KeyValue = "AHTSTechnicalManager")]
        AHTSTechnicalManager,

        [EnumValueData(Name = "Technical Management", KeyValue = "TechnicalManagement")]
        TechnicalManagement,

        [EnumValueData(Name = "MAN", KeyValue = "MAN")]
        MAN,

        [EnumValueData(Name = "COUNTRY", KeyValue = "COUNTRY")]
        COUNTRY,

        [EnumValueData(Name = "LOCATION", KeyValue = "LOCATION")]
        LOCATION,

        [EnumValueData(Name = "Shipyard", KeyValue = "Shipyard")]
        Shipyard,

        /// <summary>
        /// Supplier is 83.
        /// </summary>
        [EnumValueData(Name = "Supplier", KeyValue = "Supplier")]
        Supplier,

        [EnumValueData(Name = "Storageand Records", KeyValue = "StorageandRecords")]
        StorageandRecords,

        [EnumValueData(Name = "Manufacturer", KeyValue = "Manufacturer")]
        Manufacturer,

        [EnumValueData(Name = "Ship Software", KeyValue = "ShipSoftware")]
        ShipSoftware,

        [EnumValueData(Name = "Vessel Managed", KeyValue = "VesselManaged")]
        VesselManaged,

        [EnumValueData(Name = "External Account", KeyValue = "ExternalAccount")]
        ExternalAccount,

        [EnumValueData(Name = "Office DM", KeyValue = "Office_DM")]
        Office_DM,

        [EnumValueData(Name = "Office From Manning", KeyValue = "OfficeFromManning")]
        OfficeFromManning,

        [EnumValueData(Name = "Office From Others", KeyValue = "OfficeFromOthers")]
        OfficeFromOthers,

        [EnumValueData(Name = "Principal", KeyValue = "Principal")]
        Principal,

        [EnumValueData(Name = "VESSELCOMPANEY", KeyValue = "VESSELCOMPANEY")]
        VESSELCOMPANEY,

        /// <summary>
        /// WAREHOUSE is 94; Warehouse (104) and WareHouse (128) are two more spellings with their
        /// own numbers.
        /// </summary>
        [EnumValueData(Name = "WAREHOUSE", KeyValue = "WAREHOUSE")]
        WAREHOUSE,

        [EnumValueData(Name = "SPAREHOME", KeyValue = "SPAREHOME")]
        SPAREHOME,

        /// <summary>
        /// Suppliers is 96, a plural member separate from Supplier at 83.
        /// </summary>
        [EnumValueData(Name = "Suppliers", KeyValue = "Suppliers")]
        Suppliers,

        /// <summary>
        /// Vessel is 97.
        /// </summary>
        [EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
        Vessel,

        [EnumValueData(Name = "Requistioner", KeyValue = "Requistioner")]
        Requistioner,

        [EnumValueData(Name = "Owner Generic", KeyValue = "OwnerGeneric")]
        OwnerGeneric,

        [EnumValueData(Name = "Administrator", KeyValue = "Administrator")]
        Administrator,

        [EnumValueData(Name = "Agent Dealer", KeyValue = "AgentDealer")]
        AgentDealer,

        [EnumValueData(Name = "Agent Dealer Entity Portal", KeyValue = "AgentDealerEntityPortal")]
        AgentDealerEntityPortal,

        [EnumValueData(Name = "OEM", KeyValue = "OEM")]
        OEM,

        /// <summary>
        /// Warehouse is 104.
        /// </summary>
        [EnumValueData(Name = "Warehouse", KeyValue = "Warehouse")]
        Warehouse,

        [EnumValueData(Name = "Crewing", KeyValue = "Crewing")]
        Crewing,

        [EnumValueData(Name = "Manning Agent", KeyValue = "ManningAgent")]
        ManningAgent,

        [EnumValueData(Name = "Service", KeyValue = "Service")]
        Service,

        [EnumValueData(Name = "Shipping Agent", KeyValue = "ShippingAgent")]
        ShippingAgent,

        [EnumValueData(Name = "Broker", KeyValue = "Broker")]
        Broker,

        [EnumValueData(Name = "Local Agent", KeyValue = "LocalAgent")]
        LocalAgent,

        [EnumValueData(Name = "Local Office", KeyValue = "LocalOffice")]
        LocalOffice,

        [EnumValueData(Name = "Satellite Office", KeyValue = "SatelliteOffice")]
        SatelliteOffice,

        [EnumValueData(Name = "Local Vessel", KeyValue = "LocalVessel")]
        LocalVessel,

        [EnumValueData(Name = "SU", KeyValue = "SU")]
        SU,

        [EnumValueData(Name = "CN", KeyValue = "CN")]
        CN,

        [EnumValueData(Name = "Deliver To", KeyValue = "DeliverTo")]
        DeliverTo,

        [EnumValueData(Name = "Posid", KeyValue = "Posid")]
        Posid,

        [EnumValueData(Name = "Workshop", KeyValue = "Workshop")]
        Workshop,

        [EnumValueData(Name = "Technical Software Provider", KeyValue = "TechnicalSoftwareProvider")]
        TechnicalSoftwareProvider,

        [EnumValueData(Name = "Purchaser", KeyValue = "Purchaser")]
        Purchaser,

        /// <summary>
        /// Shipmanager is 121 and ShipManager is 49; their keys differ only in the case of the
        /// letter m.
        /// </summary>
        [EnumValueData(Name = "Shipmanager", KeyValue = "Shipmanager")]
        Shipmanager,

        [EnumValueData(Name = "Brand Owner", KeyValue = "Brand_Owner")]
        Brand_Owner,

        [EnumValueData(Name = "Internal", KeyValue = "Internal")]
        Internal,

        [EnumValueData(Name = "Freight Forwarder", KeyValue = "FreightForwarder")]
        FreightForwarder,

        [EnumValueData(Name = "Agents", KeyValue = "Agents")]
        Agents,

        [EnumValueData(Name = "Ship Management", KeyValue = "ShipManagement")]
        ShipManagement,

        [EnumValueData(Name = "Manufacturers", KeyValue = "Manufacturers")]
        Manufacturers,

        /// <summary>
        /// WareHouse is 128; its Name "Ware House" differs from Warehouse's Name "Warehouse", and
        /// the two keys differ only in case.
        /// </summary>
        [EnumValueData(Name = "Ware House", KeyValue = "WareHouse")]
        WareHouse,

        /// <summary>
        /// None is 129, not 0, so an unset CompanyTypeEnum holds MANAGER rather than None.
        /// </summary>
        [EnumValueData(Name = "None", KeyValue = "None")]
        None,

        [EnumValueData(Name = "Group Universal", KeyValue = "GroupUniversal")]
        GroupUniversal,

        [EnumValueData(Name = "Agency Crew", KeyValue = "AgencyCrew")]
        AgencyCrew,

        [EnumValueData(Name = "Vessel Operator", KeyValue = "VesselOperator")]
        VesselOperator,

        [EnumValueData(Name = "Vessel Manager", KeyValue = "VesselManager")]
        VesselManager,

        [EnumValueData(Name = "Company", KeyValue = "Company")]
        Company,

        [EnumValueData(Name = "Office Purchaser", KeyValue = "OfficePurchaser")]
        OfficePurchaser,

        [EnumValueData(Name = "Investor Broker", KeyValue = "InvestorBroker")]
        InvestorBroker,

        [EnumValueData(Name = "Supplier Contract", KeyValue = "SupplierContract")]
        SupplierContract,

        [EnumValueData(Name = "Management", KeyValue = "Management")]
        Management,

        [EnumValueData(Name = "Master Office", KeyValue = "MasterOffice")]
        MasterOffice,

        /// <summary>
        /// CUSTOMER is 140, the upper-case twin of Customer at 3.
        /// </summary>
        [EnumValueData(Name = "CUSTOMER", KeyValue = "CUSTOMER")]
        CUSTOMER,

        [EnumValueData(Name = "CUSTOMERSUPPLIER", KeyValue = "CUSTOMERSUPPLIER")]
        CUSTOMERSUPPLIER,

        /// <summary>
        /// SHIP_ACCOUNTING_COMPANY is 143; from here to 145 the keys keep their underscores and
        /// Name uses spaces.
        /// </summary>
        [EnumValueData(Name = "SHIP ACCOUNTING COMPANY", KeyValue = "SHIP_ACCOUNTING_COMPANY")]
        SHIP_ACCOUNTING_COMPANY,

        [EnumValueData(Name = "SHIP MANAGEMENT COMPANY", KeyValue = "SHIP_MANAGEMENT_COMPANY")]
        SHIP_MANAGEMENT_COMPANY,

        [EnumValueData(Name = "SHIP OWNING COMPANY", KeyValue = "SHIP_OWNING_COMPANY")]
        SHIP_OWNING_COMPANY,

        /// <summary>
        /// ACCOUNTING_COMPANY is 145; the mixed-case AccountingCompany is 155.
        /// </summary>
        [EnumValueData(Name = "ACCOUNTING COMPANY", KeyValue = "ACCOUNTING_COMPANY")]
        ACCOUNTING_COMPANY,

        [EnumValueData(Name = "I ASSET SHORE", KeyValue = "I_ASSET_SHORE")]
        I_ASSET_SHORE,

        [EnumValueData(Name = "I VSL ASSET VSL", KeyValue = "I_VSL_ASSET_VSL")]
        I_VSL_ASSET_VSL,

        [EnumValueData(Name = "I VSL ASSET EARTH", KeyValue = "I_VSL_ASSET_EARTH")]
        I_VSL_ASSET_EARTH,

        /// <summary>
        /// Vessels is 149.
        /// </summary>
        [EnumValueData(Name = "Vessels", KeyValue = "Vessels")]
        Vessels,

        [EnumValueData(Name = "Entity Company", KeyValue = "EntityCompany")]
        EntityCompany,

        [EnumValueData(Name = "Own", KeyValue = "Own")]
        Own,

        /// <summary>
        /// Entity is 152, just after Own at 151.
        /// </summary>
        [EnumValueData(Name = "Entity", KeyValue = "Entity")]
        Entity,

        [EnumValueData(Name = "Management Office", KeyValue = "ManagementOffice")]
        ManagementOffice,

        [EnumValueData(Name = "Branch Office", KeyValue = "BranchOffice")]
        BranchOffice,

        /// <summary>
        /// AccountingCompany is 155.
        /// </summary>
        [EnumValueData(Name = "Accounting Company", KeyValue = "AccountingCompany")]
        AccountingCompany,

        /// <summary>
        /// HeadOffice is 156.
        /// </summary>
        [EnumValueData(Name = "Head Office", KeyValue = "HeadOffice")]
        HeadOffice,

        [EnumValueData(Name = "OFC", KeyValue = "OFC")]
        OFC,

        [EnumValueData(Name = "TMO", KeyValue = "TMO")]
        TMO,

        [EnumValueData(Name = "Yard", KeyValue = "Yard")]
        Yard,

        [EnumValueData(Name = "Group Office", KeyValue = "GroupOffice")]
        GroupOffice,

        [EnumValueData(Name = "Processing Office", KeyValue = "ProcessingOffice")]
        ProcessingOffice,

        [EnumValueData(Name = "Managing Office", KeyValue = "ManagingOffice")]
        ManagingOffice,

        [EnumValueData(Name = "Management Invoice", KeyValue = "ManagementInvoice")]
        ManagementInvoice,

        [EnumValueData(Name = "COY TMA", KeyValue = "COY_TMA")]
        COY_TMA,

        [EnumValueData(Name = "COY TECHMANAGEMENT", KeyValue = "COY_TECHMANAGEMENT")]
        COY_TECHMANAGEMENT,

        [EnumValueData(Name = "Operations Office", KeyValue = "OperationsOffice")]
        OperationsOffice,

        [EnumValueData(Name = "Branch", KeyValue = "Branch")]
        Branch,

        /// <summary>
        /// ItIsAnOwner (168) and IsAnOwner (169) are separate members with separate keys.
        /// </summary>
        [EnumValueData(Name = "It Is An Owner", KeyValue = "ItIsAnOwner")]
        ItIsAnOwner,

        /// <summary>
        /// IsAnOwner is 169.
        /// </summary>
        [EnumValueData(Name = "Is An Owner", KeyValue = "IsAnOwner")]
        IsAnOwner,

        [EnumValueData(Name = "On Board Training Bodies", KeyValue = "OnBoardTrainingBodies")]
        OnBoardTrainingBodies,

        [EnumValueData(Name = "Third Party", KeyValue = "ThirdParty")]
        ThirdParty,

        /// <summary>
        /// Last member, value 172; adding new kinds after it keeps all earlier numbers unchanged.
        /// </summary>
        [EnumValueData(Name = "Owner Supplier", KeyValue = "OwnerSupplier")]
        OwnerSupplier
    }
}
