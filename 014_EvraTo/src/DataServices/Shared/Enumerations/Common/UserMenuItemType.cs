/*
 * Declares 569 menu item kinds as an enum whose members have no explicit numbers, so each value is
 * its position: Company is 0 and Cash is 568. Each member carries an EnumValueData with a KeyValue
 * that spells the identifier and a Name that is mostly that identifier split into spaced words,
 * with underscores turned into spaces. Several members differ only in letter case or underscores,
 * and some pairs share one Name, so the KeyValue or the member itself is what tells such members
 * apart. Inserting a member anywhere but after Cash renumbers every member that follows it.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The User Menu Item Type.
    /// </summary>
    public enum UserMenuItemType
    {
        /// <summary>
        /// Company is first with no initializer, so it is 0: default(UserMenuItemType), an
        /// uninitialised field of this type and (UserMenuItemType)0 all read as Company, not None
        /// (27) or Unknown (81). Moving another member above it changes what the zero value means.
        /// </summary>
        [EnumValueData(Name = "Company", KeyValue = "Company")]
        Company,

        /// <summary>
        /// Each value is the previous one plus one, so VesselOwnership is 1, FleetOwnership 2,
        /// FleetUserAssociation 3 and FleetActive 4. Name inserts spaces between the words, giving
        /// "Vessel Ownership", while KeyValue keeps "VesselOwnership", so a string equal to one of
        /// the two fields does not equal the other.
        /// </summary>
        [EnumValueData(Name = "Vessel Ownership", KeyValue = "VesselOwnership")]
        VesselOwnership,

        [EnumValueData(Name = "Fleet Ownership", KeyValue = "FleetOwnership")]
        FleetOwnership,

        [EnumValueData(Name = "Fleet User Association", KeyValue = "FleetUserAssociation")]
        FleetUserAssociation,

        [EnumValueData(Name = "Fleet Active", KeyValue = "FleetActive")]
        FleetActive,

        /// <summary>
        /// FavouriteVessels is 5. It is a separate member from FavoriteVessels (526),
        /// AllFavouriteVessels (204) and LabelFavouriteVessels (205), and the spelling difference
        /// is carried into both KeyValue and Name, so "Favourite Vessels" and "Favorite Vessels"
        /// belong to different members.
        /// </summary>
        [EnumValueData(Name = "Favourite Vessels", KeyValue = "FavouriteVessels")]
        FavouriteVessels,

        [EnumValueData(Name = "Routing", KeyValue = "Routing")]
        Routing,

        [EnumValueData(Name = "Live Map", KeyValue = "LiveMap")]
        LiveMap,

        [EnumValueData(Name = "Event Monitoring", KeyValue = "EventMonitoring")]
        EventMonitoring,

        [EnumValueData(Name = "Route Estimation", KeyValue = "RouteEstimation")]
        RouteEstimation,

        [EnumValueData(Name = "Live Map Vessel", KeyValue = "LiveMapVessel")]
        LiveMapVessel,

        [EnumValueData(Name = "Route Comparison", KeyValue = "RouteComparison")]
        RouteComparison,

        [EnumValueData(Name = "Customer All Vessel", KeyValue = "CustomerAllVessel")]
        CustomerAllVessel,

        [EnumValueData(Name = "Vessel Listing", KeyValue = "VesselListing")]
        VesselListing,

        [EnumValueData(Name = "Internal All Vessel", KeyValue = "InternalAllVessel")]
        InternalAllVessel,

        [EnumValueData(Name = "Generic Menu Item", KeyValue = "GenericMenuItem")]
        GenericMenuItem,

        [EnumValueData(Name = "Selected Vessel Listing", KeyValue = "SelectedVesselListing")]
        SelectedVesselListing,

        /// <summary>
        /// Vessel is 17. Its Name and KeyValue "Vessel" differ only in letter case from VESSEL (42)
        /// and vessel (80); an ordinal, case-sensitive comparison keeps the three apart, while a
        /// case-insensitive comparison matches all three and cannot pick one.
        /// </summary>
        [EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
        Vessel,

        [EnumValueData(Name = "Vessel Responsibilities", KeyValue = "VesselResponsibilities")]
        VesselResponsibilities,

        /// <summary>
        /// Fleet is 19 and Office, three members below, is 21. Both have all-capital counterparts,
        /// FLEET (76) and OFFICE (376), whose KeyValues equal these only when letter case is
        /// ignored.
        /// </summary>
        [EnumValueData(Name = "Fleet", KeyValue = "Fleet")]
        Fleet,

        [EnumValueData(Name = "Inspection", KeyValue = "Inspection")]
        Inspection,

        [EnumValueData(Name = "Office", KeyValue = "Office")]
        Office,

        [EnumValueData(Name = "Vessels", KeyValue = "Vessels")]
        Vessels,

        [EnumValueData(Name = "Fleet No Sublevel", KeyValue = "FleetNoSublevel")]
        FleetNoSublevel,

        /// <summary>
        /// Favorites (24) and Favourites (408) are distinct members whose KeyValues differ by one
        /// letter rather than by case, so even a case-insensitive comparison keeps them apart.
        /// </summary>
        [EnumValueData(Name = "Favorites", KeyValue = "Favorites")]
        Favorites,

        [EnumValueData(Name = "Vessel Office User Node", KeyValue = "VesselOfficeUserNode")]
        VesselOfficeUserNode,

        [EnumValueData(Name = "Responsibilities", KeyValue = "Responsibilities")]
        Responsibilities,

        /// <summary>
        /// None is 27, not 0, so the default value of this type is Company, never None; a test for
        /// None does not catch an unset value. Unknown (81), Undefined (432) and NoResult (357) are
        /// further separate members, each with its own key and number.
        /// </summary>
        [EnumValueData(Name = "None", KeyValue = "None")]
        None,

        [EnumValueData(Name = "Groups", KeyValue = "Groups")]
        Groups,

        [EnumValueData(Name = "Sub Group", KeyValue = "SubGroup")]
        SubGroup,

        /// <summary>
        /// VDCFleet is 30. Its Name "VDC Fleet" keeps the capital run together and splits only
        /// before the next capitalised word, while KeyValue keeps "VDCFleet" unsplit.
        /// </summary>
        [EnumValueData(Name = "VDC Fleet", KeyValue = "VDCFleet")]
        VDCFleet,

        /// <summary>
        /// All is 31. ALL (77) has the same letters in capitals, and both Name and KeyValue of the
        /// two differ only in case, so they match each other under a case-insensitive comparison.
        /// </summary>
        [EnumValueData(Name = "All", KeyValue = "All")]
        All,

        [EnumValueData(Name = "Owner", KeyValue = "Owner")]
        Owner,

        [EnumValueData(Name = "Manager", KeyValue = "Manager")]
        Manager,

        [EnumValueData(Name = "Vessel Without Company", KeyValue = "VesselWithoutCompany")]
        VesselWithoutCompany,

        [EnumValueData(Name = "Code", KeyValue = "Code")]
        Code,

        [EnumValueData(Name = "Ship Group", KeyValue = "ShipGroup")]
        ShipGroup,

        [EnumValueData(Name = "Pms Response Page", KeyValue = "PmsResponsePage")]
        PmsResponsePage,

        [EnumValueData(Name = "Certificates By Flag Page", KeyValue = "CertificatesByFlagPage")]
        CertificatesByFlagPage,

        [EnumValueData(Name = "Purchasing Buyer Vessels View", KeyValue = "PurchasingBuyerVesselsView")]
        PurchasingBuyerVesselsView,

        [EnumValueData(Name = "Shore Orders Vessels", KeyValue = "ShoreOrdersVessels")]
        ShoreOrdersVessels,

        [EnumValueData(Name = "Shore Orders Buyers", KeyValue = "ShoreOrdersBuyers")]
        ShoreOrdersBuyers,

        /// <summary>
        /// VESSEL is 42, between ShoreOrdersBuyers (41) and UserPlanningCells (43). A single
        /// all-capital word is kept unchanged in both attribute fields, so Name and KeyValue are
        /// both "VESSEL".
        /// </summary>
        [EnumValueData(Name = "VESSEL", KeyValue = "VESSEL")]
        VESSEL,

        [EnumValueData(Name = "User Planning Cells", KeyValue = "UserPlanningCells")]
        UserPlanningCells,

        /// <summary>
        /// Offices is 44 and Clients 45; the singular Office (21) and Client (82) are separate
        /// members with their own keys, so a plural and its singular never resolve to the same
        /// member.
        /// </summary>
        [EnumValueData(Name = "Offices", KeyValue = "Offices")]
        Offices,

        [EnumValueData(Name = "Clients", KeyValue = "Clients")]
        Clients,

        [EnumValueData(Name = "My Office Groups", KeyValue = "MyOfficeGroups")]
        MyOfficeGroups,

        [EnumValueData(Name = "My Vessels", KeyValue = "MyVessels")]
        MyVessels,

        [EnumValueData(Name = "My Fleet", KeyValue = "MyFleet")]
        MyFleet,

        [EnumValueData(Name = "My Office", KeyValue = "MyOffice")]
        MyOffice,

        [EnumValueData(Name = "My Office Group", KeyValue = "MyOfficeGroup")]
        MyOfficeGroup,

        /// <summary>
        /// MyOpenPlanningCell is 51 and PlanningCell 52, while UserPlanningCells sits earlier at
        /// 43; members sharing a word are not grouped by number, so no numeric range selects them
        /// together.
        /// </summary>
        [EnumValueData(Name = "My Open Planning Cell", KeyValue = "MyOpenPlanningCell")]
        MyOpenPlanningCell,

        [EnumValueData(Name = "Planning Cell", KeyValue = "PlanningCell")]
        PlanningCell,

        [EnumValueData(Name = "Provider", KeyValue = "Provider")]
        Provider,

        /// <summary>
        /// My_Groups is 54, followed by My_Group_Sign_In_Groups (55) and My_Group (56). For
        /// underscored identifiers KeyValue keeps every underscore while Name turns each into a
        /// space, so "My_Group_Sign_In_Groups" gets the Name "My Group Sign In Groups".
        /// </summary>
        [EnumValueData(Name = "My Groups", KeyValue = "My_Groups")]
        My_Groups,

        [EnumValueData(Name = "My Group Sign In Groups", KeyValue = "My_Group_Sign_In_Groups")]
        My_Group_Sign_In_Groups,

        /// <summary>
        /// My_Group (56) has the Name "My Group", the same Name as MyGroup (71); only their
        /// KeyValues "My_Group" and "MyGroup" and their numbers differ, so the Name alone cannot
        /// map back to one of the two members.
        /// </summary>
        [EnumValueData(Name = "My Group", KeyValue = "My_Group")]
        My_Group,

        [EnumValueData(Name = "Technical Office List Parent", KeyValue = "TechnicalOfficeListParent")]
        TechnicalOfficeListParent,

        [EnumValueData(Name = "Technical Office Detail", KeyValue = "TechnicalOfficeDetail")]
        TechnicalOfficeDetail,

        [EnumValueData(Name = "Crewing Office Detail", KeyValue = "CrewingOfficeDetail")]
        CrewingOfficeDetail,

        [EnumValueData(Name = "Office Selected", KeyValue = "OfficeSelected")]
        OfficeSelected,

        [EnumValueData(Name = "Office Obsolete", KeyValue = "OfficeObsolete")]
        OfficeObsolete,

        [EnumValueData(Name = "Group Selected", KeyValue = "GroupSelected")]
        GroupSelected,

        [EnumValueData(Name = "Assigned Group", KeyValue = "AssignedGroup")]
        AssignedGroup,

        [EnumValueData(Name = "Assigned Group Summary", KeyValue = "AssignedGroupSummary")]
        AssignedGroupSummary,

        [EnumValueData(Name = "Assigned Fleet Summary", KeyValue = "AssignedFleetSummary")]
        AssignedFleetSummary,

        [EnumValueData(Name = "Assigned Office Summary", KeyValue = "AssignedOfficeSummary")]
        AssignedOfficeSummary,

        [EnumValueData(Name = "Assigned Group Client Summary", KeyValue = "AssignedGroupClientSummary")]
        AssignedGroupClientSummary,

        [EnumValueData(Name = "Fleet Obsolete", KeyValue = "FleetObsolete")]
        FleetObsolete,

        [EnumValueData(Name = "Vessel Selected", KeyValue = "VesselSelected")]
        VesselSelected,

        [EnumValueData(Name = "User Fleet Summary", KeyValue = "UserFleetSummary")]
        UserFleetSummary,

        /// <summary>
        /// MyGroup is 71, fifteen places after My_Group, with which it shares the Name "My Group".
        /// MyVesselGroups (72) and MyFleets (73) follow it.
        /// </summary>
        [EnumValueData(Name = "My Group", KeyValue = "MyGroup")]
        MyGroup,

        [EnumValueData(Name = "My Vessel Groups", KeyValue = "MyVesselGroups")]
        MyVesselGroups,

        [EnumValueData(Name = "My Fleets", KeyValue = "MyFleets")]
        MyFleets,

        /// <summary>
        /// FOLDER, GROUP, FLEET and ALL take the consecutive values 74 to 77. Each has a mixed-case
        /// counterpart elsewhere, Folder (315), Group (91), Fleet (19) and All (31), and in each
        /// pair the KeyValues are equal apart from letter case.
        /// </summary>
        [EnumValueData(Name = "FOLDER", KeyValue = "FOLDER")]
        FOLDER,

        [EnumValueData(Name = "GROUP", KeyValue = "GROUP")]
        GROUP,

        [EnumValueData(Name = "FLEET", KeyValue = "FLEET")]
        FLEET,

        [EnumValueData(Name = "ALL", KeyValue = "ALL")]
        ALL,

        [EnumValueData(Name = "Default Class", KeyValue = "DefaultClass")]
        DefaultClass,

        [EnumValueData(Name = "All Vessel Group", KeyValue = "AllVesselGroup")]
        AllVesselGroup,

        /// <summary>
        /// vessel is 80, the lower-case member of the trio with Vessel (17) and VESSEL (42).
        /// Enum.ToString returns the identifier, which here equals the KeyValue, so each of the
        /// three converts to its own distinct text as long as comparisons keep case.
        /// </summary>
        [EnumValueData(Name = "vessel", KeyValue = "vessel")]
        vessel,

        [EnumValueData(Name = "Unknown", KeyValue = "Unknown")]
        Unknown,

        [EnumValueData(Name = "Client", KeyValue = "Client")]
        Client,

        /// <summary>
        /// VesselType is 83 and shares the Name "Vessel Type" with Vessel_Type (355); their
        /// KeyValues "VesselType" and "Vessel_Type" differ only by the underscore. Vessel_Types
        /// (353), VesselTypeGrp (216) and VesselTypeFleet (220) are further distinct members.
        /// </summary>
        [EnumValueData(Name = "Vessel Type", KeyValue = "VesselType")]
        VesselType,

        [EnumValueData(Name = "Client Vessels", KeyValue = "ClientVessels")]
        ClientVessels,

        [EnumValueData(Name = "Fleet Vessels", KeyValue = "FleetVessels")]
        FleetVessels,

        [EnumValueData(Name = "Office Vessels", KeyValue = "OfficeVessels")]
        OfficeVessels,

        [EnumValueData(Name = "Copied Budget Existing Budgets", KeyValue = "CopiedBudgetExistingBudgets")]
        CopiedBudgetExistingBudgets,

        [EnumValueData(Name = "Picht", KeyValue = "Picht")]
        Picht,

        [EnumValueData(Name = "All Companies", KeyValue = "AllCompanies")]
        AllCompanies,

        [EnumValueData(Name = "Virtual Office", KeyValue = "VirtualOffice")]
        VirtualOffice,

        /// <summary>
        /// Group is 91. Its all-capital counterpart GROUP is 75, and GroupSelected (62), GroupView
        /// (184) and GroupMain (448) are separate members with their own keys.
        /// </summary>
        [EnumValueData(Name = "Group", KeyValue = "Group")]
        Group,

        [EnumValueData(Name = "Virtual Group", KeyValue = "VirtualGroup")]
        VirtualGroup,

        [EnumValueData(Name = "Virtual Client", KeyValue = "VirtualClient")]
        VirtualClient,

        [EnumValueData(Name = "Virtual Vessel Type", KeyValue = "VirtualVesselType")]
        VirtualVesselType,

        [EnumValueData(Name = "Location", KeyValue = "Location")]
        Location,

        [EnumValueData(Name = "Virtual Location", KeyValue = "VirtualLocation")]
        VirtualLocation,

        [EnumValueData(Name = "Virtual Fleet", KeyValue = "VirtualFleet")]
        VirtualFleet,

        [EnumValueData(Name = "Fleet On Shore", KeyValue = "FleetOnShore")]
        FleetOnShore,

        [EnumValueData(Name = "Dynamic Fleet", KeyValue = "DynamicFleet")]
        DynamicFleet,

        [EnumValueData(Name = "Vessel Inactive", KeyValue = "VesselInactive")]
        VesselInactive,

        /// <summary>
        /// VesselTABS is 101. Its Name "Vessel TABS" splits before the capital run and keeps that
        /// run whole, while KeyValue stays "VesselTABS".
        /// </summary>
        [EnumValueData(Name = "Vessel TABS", KeyValue = "VesselTABS")]
        VesselTABS,

        [EnumValueData(Name = "Vessel Lef Management", KeyValue = "VesselLefManagement")]
        VesselLefManagement,

        [EnumValueData(Name = "Coy Inactive", KeyValue = "CoyInactive")]
        CoyInactive,

        [EnumValueData(Name = "Vessel History", KeyValue = "VesselHistory")]
        VesselHistory,

        [EnumValueData(Name = "Projected Vessel Budgets", KeyValue = "ProjectedVesselBudgets")]
        ProjectedVesselBudgets,

        [EnumValueData(Name = "Vessel Budget", KeyValue = "VesselBudget")]
        VesselBudget,

        [EnumValueData(Name = "New System Vessel Budget", KeyValue = "NewSystemVesselBudget")]
        NewSystemVesselBudget,

        [EnumValueData(Name = "Office Group", KeyValue = "OfficeGroup")]
        OfficeGroup,

        [EnumValueData(Name = "Report Folder", KeyValue = "ReportFolder")]
        ReportFolder,

        [EnumValueData(Name = "View Office Budget", KeyValue = "ViewOfficeBudget")]
        ViewOfficeBudget,

        /// <summary>
        /// Root is 111. root (359) and ROOT (407) carry the same word in other letter cases, and
        /// RootFolder (563) and FleetRoot (363) are distinct from all three.
        /// </summary>
        [EnumValueData(Name = "Root", KeyValue = "Root")]
        Root,

        [EnumValueData(Name = "New Budget", KeyValue = "NewBudget")]
        NewBudget,

        /// <summary>
        /// MMPA_Vessel is 113. Its Name "MMPA Vessel" follows the rule for underscored identifiers:
        /// the underscore becomes a space in Name and is kept in KeyValue.
        /// </summary>
        [EnumValueData(Name = "MMPA Vessel", KeyValue = "MMPA_Vessel")]
        MMPA_Vessel,

        [EnumValueData(Name = "Ap Invoices", KeyValue = "ApInvoices")]
        ApInvoices,

        [EnumValueData(Name = "Enterprise Invoice", KeyValue = "EnterpriseInvoice")]
        EnterpriseInvoice,

        [EnumValueData(Name = "Company Invoice", KeyValue = "CompanyInvoice")]
        CompanyInvoice,

        [EnumValueData(Name = "Owning Manager Invoice", KeyValue = "OwningManagerInvoice")]
        OwningManagerInvoice,

        [EnumValueData(Name = "Manager Invoice", KeyValue = "ManagerInvoice")]
        ManagerInvoice,

        [EnumValueData(Name = "Equipment", KeyValue = "Equipment")]
        Equipment,

        [EnumValueData(Name = "Invoice System Management", KeyValue = "InvoiceSystemManagement")]
        InvoiceSystemManagement,

        [EnumValueData(Name = "Invoice Company Management", KeyValue = "InvoiceCompanyManagement")]
        InvoiceCompanyManagement,

        [EnumValueData(Name = "Invoice Vessel Management", KeyValue = "InvoiceVesselManagement")]
        InvoiceVesselManagement,

        [EnumValueData(Name = "Invoice Departure Vessel", KeyValue = "InvoiceDepartureVessel")]
        InvoiceDepartureVessel,

        [EnumValueData(Name = "Invoice Disputed Vessel", KeyValue = "InvoiceDisputedVessel")]
        InvoiceDisputedVessel,

        /// <summary>
        /// ManagementFleet (125), VesselFleet (126), ManagementGroup (127) and VesselGroup (128)
        /// are consecutive; VesselGroups with a trailing s is a different member at 317.
        /// </summary>
        [EnumValueData(Name = "Management Fleet", KeyValue = "ManagementFleet")]
        ManagementFleet,

        [EnumValueData(Name = "Vessel Fleet", KeyValue = "VesselFleet")]
        VesselFleet,

        [EnumValueData(Name = "Management Group", KeyValue = "ManagementGroup")]
        ManagementGroup,

        [EnumValueData(Name = "Vessel Group", KeyValue = "VesselGroup")]
        VesselGroup,

        [EnumValueData(Name = "Container", KeyValue = "Container")]
        Container,

        [EnumValueData(Name = "Container Manager", KeyValue = "ContainerManager")]
        ContainerManager,

        [EnumValueData(Name = "Off Shore", KeyValue = "OffShore")]
        OffShore,

        [EnumValueData(Name = "Off Shore Manager", KeyValue = "OffShoreManager")]
        OffShoreManager,

        [EnumValueData(Name = "Region Manager", KeyValue = "RegionManager")]
        RegionManager,

        [EnumValueData(Name = "Line Manager", KeyValue = "LineManager")]
        LineManager,

        [EnumValueData(Name = "External Manager", KeyValue = "ExternalManager")]
        ExternalManager,

        [EnumValueData(Name = "Region Entt Manager", KeyValue = "RegionEnttManager")]
        RegionEnttManager,

        [EnumValueData(Name = "Liner Manager Ext Manager", KeyValue = "LinerManagerExtManager")]
        LinerManagerExtManager,

        [EnumValueData(Name = "Region Line Manager", KeyValue = "RegionLineManager")]
        RegionLineManager,

        /// <summary>
        /// The three OperationsFleetTechnicalMgmt members are 139, 141 and 143, with
        /// OperationsVesselTechnicalMgmt_Seamless (140) and OperationsVesselTechnicalMgmt (142)
        /// interleaved. They differ only by the _Seamless and _Transit suffixes, which become
        /// trailing words in Name and stay underscored in KeyValue.
        /// </summary>
        [EnumValueData(Name = "Operations Fleet Technical Mgmt Seamless", KeyValue = "OperationsFleetTechnicalMgmt_Seamless")]
        OperationsFleetTechnicalMgmt_Seamless,

        [EnumValueData(Name = "Operations Vessel Technical Mgmt Seamless", KeyValue = "OperationsVesselTechnicalMgmt_Seamless")]
        OperationsVesselTechnicalMgmt_Seamless,

        [EnumValueData(Name = "Operations Fleet Technical Mgmt", KeyValue = "OperationsFleetTechnicalMgmt")]
        OperationsFleetTechnicalMgmt,

        [EnumValueData(Name = "Operations Vessel Technical Mgmt", KeyValue = "OperationsVesselTechnicalMgmt")]
        OperationsVesselTechnicalMgmt,

        [EnumValueData(Name = "Operations Fleet Technical Mgmt Transit", KeyValue = "OperationsFleetTechnicalMgmt_Transit")]
        OperationsFleetTechnicalMgmt_Transit,

        [EnumValueData(Name = "All Fleets", KeyValue = "AllFleets")]
        AllFleets,

        [EnumValueData(Name = "All Property", KeyValue = "AllProperty")]
        AllProperty,

        [EnumValueData(Name = "All Management", KeyValue = "AllManagement")]
        AllManagement,

        [EnumValueData(Name = "Organization", KeyValue = "Organization")]
        Organization,

        [EnumValueData(Name = "Fleet Technical Mgmt", KeyValue = "FleetTechnicalMgmt")]
        FleetTechnicalMgmt,

        [EnumValueData(Name = "Fleets", KeyValue = "Fleets")]
        Fleets,

        [EnumValueData(Name = "Vessel Technical Mgmt", KeyValue = "VesselTechnicalMgmt")]
        VesselTechnicalMgmt,

        [EnumValueData(Name = "Port", KeyValue = "Port")]
        Port,

        [EnumValueData(Name = "Sub Department", KeyValue = "SubDepartment")]
        SubDepartment,

        /// <summary>
        /// AccountingCompany is 153. Close keys belong to other members: AccountCompany (388),
        /// AccountingComp (433), ACCOUNTINGCOMPANY (415) and ACCOUNTINGCOMPANY_NAME (416).
        /// AccountingCompany and ACCOUNTINGCOMPANY have KeyValues equal apart from case, while
        /// their Names also differ by a space.
        /// </summary>
        [EnumValueData(Name = "Accounting Company", KeyValue = "AccountingCompany")]
        AccountingCompany,

        [EnumValueData(Name = "Product Category", KeyValue = "ProductCategory")]
        ProductCategory,

        [EnumValueData(Name = "Trading Fleet", KeyValue = "TradingFleet")]
        TradingFleet,

        [EnumValueData(Name = "Non Trading Fleet", KeyValue = "NonTradingFleet")]
        NonTradingFleet,

        /// <summary>
        /// AllFleet is 157. Its Name "All Fleet" equals the Name "ALL FLEET" of ALL_FLEET (510)
        /// when case is ignored, though their KeyValues also differ by the underscore; AllFleets
        /// (144) differs from it by one letter.
        /// </summary>
        [EnumValueData(Name = "All Fleet", KeyValue = "AllFleet")]
        AllFleet,

        [EnumValueData(Name = "Site", KeyValue = "Site")]
        Site,

        [EnumValueData(Name = "Region", KeyValue = "Region")]
        Region,

        [EnumValueData(Name = "Department", KeyValue = "Department")]
        Department,

        [EnumValueData(Name = "Superintendent", KeyValue = "Superintendent")]
        Superintendent,

        [EnumValueData(Name = "Marine Manager", KeyValue = "MarineManager")]
        MarineManager,

        [EnumValueData(Name = "Tech Manager", KeyValue = "TechManager")]
        TechManager,

        /// <summary>
        /// HseqManager (164) and HSEQSuptMemAllRegion (165) write the same leading letters in
        /// different case, so building or matching these keys has to follow each member's own
        /// spelling.
        /// </summary>
        [EnumValueData(Name = "Hseq Manager", KeyValue = "HseqManager")]
        HseqManager,

        [EnumValueData(Name = "HSEQ Supt Mem All Region", KeyValue = "HSEQSuptMemAllRegion")]
        HSEQSuptMemAllRegion,

        [EnumValueData(Name = "HD Manning Superintendent", KeyValue = "HDManningSuperintendent")]
        HDManningSuperintendent,

        [EnumValueData(Name = "Technical Superintendent", KeyValue = "TechnicalSuperintendent")]
        TechnicalSuperintendent,

        [EnumValueData(Name = "Fleet Manager", KeyValue = "FleetManager")]
        FleetManager,

        [EnumValueData(Name = "Company Charterer Dashboard", KeyValue = "CompanyChartererDashboard")]
        CompanyChartererDashboard,

        [EnumValueData(Name = "Global Dashboard", KeyValue = "GlobalDashboard")]
        GlobalDashboard,

        [EnumValueData(Name = "Fleet Dashboard Overview", KeyValue = "FleetDashboardOverview")]
        FleetDashboardOverview,

        [EnumValueData(Name = "Active Alerts", KeyValue = "ActiveAlerts")]
        ActiveAlerts,

        [EnumValueData(Name = "Dashboard Entering Mgmt", KeyValue = "DashboardEnteringMgmt")]
        DashboardEnteringMgmt,

        [EnumValueData(Name = "Dashboard Entering Mgmt For Fleet Manager", KeyValue = "DashboardEnteringMgmtForFleetManager")]
        DashboardEnteringMgmtForFleetManager,

        /// <summary>
        /// DsahboardLeavingMgmt is 175, and its KeyValue and Name use that same letter order, so a
        /// string has to be spelt exactly that way to match it; the neighbouring
        /// DashboardEnteringMgmt (173), DashboardEnteringMgmtForFleetManager (174) and
        /// DashboardWithoutMgmt (176) begin with "Dashboard".
        /// </summary>
        [EnumValueData(Name = "Dsahboard Leaving Mgmt", KeyValue = "DsahboardLeavingMgmt")]
        DsahboardLeavingMgmt,

        [EnumValueData(Name = "Dashboard Without Mgmt", KeyValue = "DashboardWithoutMgmt")]
        DashboardWithoutMgmt,

        [EnumValueData(Name = "Dashboard Without Mgmt For Owner", KeyValue = "DashboardWithoutMgmtForOwner")]
        DashboardWithoutMgmtForOwner,

        [EnumValueData(Name = "Alert Group", KeyValue = "AlertGroup")]
        AlertGroup,

        [EnumValueData(Name = "Purchaser", KeyValue = "Purchaser")]
        Purchaser,

        [EnumValueData(Name = "Close Down", KeyValue = "CloseDown")]
        CloseDown,

        /// <summary>
        /// FleetOverview_VesselGroup_CertificateGroup is 181 and FleetOverview_Vessel (183) shares
        /// its prefix; in both, Name replaces the underscores with spaces and also splits the
        /// joined words, while KeyValue keeps the identifier.
        /// </summary>
        [EnumValueData(Name = "Fleet Overview Vessel Group Certificate Group", KeyValue = "FleetOverview_VesselGroup_CertificateGroup")]
        FleetOverview_VesselGroup_CertificateGroup,

        [EnumValueData(Name = "Certificates Menu", KeyValue = "CertificatesMenu")]
        CertificatesMenu,

        [EnumValueData(Name = "Fleet Overview Vessel", KeyValue = "FleetOverview_Vessel")]
        FleetOverview_Vessel,

        [EnumValueData(Name = "Group View", KeyValue = "GroupView")]
        GroupView,

        [EnumValueData(Name = "Certificate", KeyValue = "Certificate")]
        Certificate,

        /// <summary>
        /// vslAssignment is 186. Its Name "vsl Assignment" keeps the lower-case first word as
        /// written, so Name does not capitalise the first word.
        /// </summary>
        [EnumValueData(Name = "vsl Assignment", KeyValue = "vslAssignment")]
        vslAssignment,

        [EnumValueData(Name = "Fleet Group", KeyValue = "FleetGroup")]
        FleetGroup,

        [EnumValueData(Name = "Rhq", KeyValue = "Rhq")]
        Rhq,

        [EnumValueData(Name = "Filter Group", KeyValue = "FilterGroup")]
        FilterGroup,

        [EnumValueData(Name = "Fleet RHQ", KeyValue = "FleetRHQ")]
        FleetRHQ,

        /// <summary>
        /// Technical_Manager (191) and Technical_Office (192) use underscores. Technical_Office has
        /// the Name "Technical Office", which TechnicalOffice (360) also uses, so only KeyValue and
        /// number separate the two; TechManager (163) and TechnicalSuperintendent (167) are further
        /// unrelated members.
        /// </summary>
        [EnumValueData(Name = "Technical Manager", KeyValue = "Technical_Manager")]
        Technical_Manager,

        [EnumValueData(Name = "Technical Office", KeyValue = "Technical_Office")]
        Technical_Office,

        [EnumValueData(Name = "Craft Wise Certificate Critical", KeyValue = "CraftWiseCertificateCritical")]
        CraftWiseCertificateCritical,

        [EnumValueData(Name = "Filter All", KeyValue = "FilterAll")]
        FilterAll,

        [EnumValueData(Name = "Schedule Certificates", KeyValue = "ScheduleCertificates")]
        ScheduleCertificates,

        [EnumValueData(Name = "Vessel Certificates", KeyValue = "VesselCertificates")]
        VesselCertificates,

        [EnumValueData(Name = "Vessel Account", KeyValue = "VesselAccount")]
        VesselAccount,

        [EnumValueData(Name = "Vessel Account Aging", KeyValue = "VesselAccountAging")]
        VesselAccountAging,

        [EnumValueData(Name = "Vessel Account Balance", KeyValue = "VesselAccountBalance")]
        VesselAccountBalance,

        [EnumValueData(Name = "Entity Account Balances", KeyValue = "EntityAccountBalances")]
        EntityAccountBalances,

        [EnumValueData(Name = "Account Group", KeyValue = "AccountGroup")]
        AccountGroup,

        [EnumValueData(Name = "Entity Accounting Companies", KeyValue = "EntityAccountingCompanies")]
        EntityAccountingCompanies,

        [EnumValueData(Name = "All Accounting Company", KeyValue = "AllAccountingCompany")]
        AllAccountingCompany,

        [EnumValueData(Name = "All Favourite Vessels", KeyValue = "AllFavouriteVessels")]
        AllFavouriteVessels,

        [EnumValueData(Name = "Label Favourite Vessels", KeyValue = "LabelFavouriteVessels")]
        LabelFavouriteVessels,

        [EnumValueData(Name = "Company Name", KeyValue = "CompanyName")]
        CompanyName,

        [EnumValueData(Name = "My Company Vessels", KeyValue = "MyCompanyVessels")]
        MyCompanyVessels,

        [EnumValueData(Name = "Pinned Vessels", KeyValue = "PinnedVessels")]
        PinnedVessels,

        [EnumValueData(Name = "All Sigma Vessels", KeyValue = "AllSigmaVessels")]
        AllSigmaVessels,

        [EnumValueData(Name = "Watch List", KeyValue = "WatchList")]
        WatchList,

        [EnumValueData(Name = "Compac Accounts", KeyValue = "CompacAccounts")]
        CompacAccounts,

        [EnumValueData(Name = "Accounting Company Favourites", KeyValue = "AccountingCompanyFavourites")]
        AccountingCompanyFavourites,

        [EnumValueData(Name = "Marine Maintenance Planned Maintenance Sr Machinery", KeyValue = "MarineMaintenance_PlannedMaintenance_SrMachinery")]
        MarineMaintenance_PlannedMaintenance_SrMachinery,

        [EnumValueData(Name = "Module Detail", KeyValue = "ModuleDetail")]
        ModuleDetail,

        [EnumValueData(Name = "Library Spare Explorer", KeyValue = "LibrarySpareExplorer")]
        LibrarySpareExplorer,

        [EnumValueData(Name = "Vessel Type Grp", KeyValue = "VesselTypeGrp")]
        VesselTypeGrp,

        [EnumValueData(Name = "Vessel Office", KeyValue = "VesselOffice")]
        VesselOffice,

        [EnumValueData(Name = "Vessel Client", KeyValue = "VesselClient")]
        VesselClient,

        [EnumValueData(Name = "Vessel Flag", KeyValue = "VesselFlag")]
        VesselFlag,

        [EnumValueData(Name = "Vessel Type Fleet", KeyValue = "VesselTypeFleet")]
        VesselTypeFleet,

        [EnumValueData(Name = "Vessel Type Sub Category", KeyValue = "VesselTypeSubCategory")]
        VesselTypeSubCategory,

        [EnumValueData(Name = "Vessel Generic Type", KeyValue = "VesselGenericType")]
        VesselGenericType,

        [EnumValueData(Name = "Vessel Sub Type", KeyValue = "VesselSubType")]
        VesselSubType,

        [EnumValueData(Name = "Flag", KeyValue = "Flag")]
        Flag,

        [EnumValueData(Name = "Fleet Category", KeyValue = "FleetCategory")]
        FleetCategory,

        [EnumValueData(Name = "Vessel Gen Type", KeyValue = "VesselGenType")]
        VesselGenType,

        [EnumValueData(Name = "Vessel Retrieve Type", KeyValue = "VesselRetrieveType")]
        VesselRetrieveType,

        [EnumValueData(Name = "Vacant All", KeyValue = "VacantAll")]
        VacantAll,

        [EnumValueData(Name = "Marine Vessel", KeyValue = "MarineVessel")]
        MarineVessel,

        /// <summary>
        /// VesselGeneralType is 230. VesselGenericType (222), VesselGenType (226) and
        /// Vessel_General_Type (354) are other distinct members; Vessel_General_Type shares the
        /// Name "Vessel General Type" with this one, and their KeyValues differ only by
        /// underscores.
        /// </summary>
        [EnumValueData(Name = "Vessel General Type", KeyValue = "VesselGeneralType")]
        VesselGeneralType,

        [EnumValueData(Name = "Fleet Group Node", KeyValue = "FleetGroupNode")]
        FleetGroupNode,

        [EnumValueData(Name = "Fleet Folder Node", KeyValue = "FleetFolderNode")]
        FleetFolderNode,

        [EnumValueData(Name = "Vessel Pms Spare View Selection", KeyValue = "VesselPmsSpareViewSelection")]
        VesselPmsSpareViewSelection,

        /// <summary>
        /// Responsibility is 234. Responsibilities (26), MyResponsibilities (558),
        /// ResponsibilityEntity (514) and Responsibilty (554) are separate members; Responsibilty's
        /// KeyValue and Name have one letter fewer, so only that exact spelling matches it.
        /// </summary>
        [EnumValueData(Name = "Responsibility", KeyValue = "Responsibility")]
        Responsibility,

        [EnumValueData(Name = "Own Fleets", KeyValue = "OwnFleets")]
        OwnFleets,

        /// <summary>
        /// AllVessels is 236 and shares the Name "All Vessels" with All_Vessels (351).
        /// AllVesselsVessel (463), AllManagedVessels (476) and AllExpiredVessels (477) are further
        /// distinct members.
        /// </summary>
        [EnumValueData(Name = "All Vessels", KeyValue = "AllVessels")]
        AllVessels,

        [EnumValueData(Name = "Access For Vessels", KeyValue = "AccessForVessels")]
        AccessForVessels,

        [EnumValueData(Name = "Technical Superintendent Details", KeyValue = "TechnicalSuperintendentDetails")]
        TechnicalSuperintendentDetails,

        [EnumValueData(Name = "Office Details", KeyValue = "OfficeDetails")]
        OfficeDetails,

        [EnumValueData(Name = "Fleet Details", KeyValue = "FleetDetails")]
        FleetDetails,

        [EnumValueData(Name = "Fleet Manager Details", KeyValue = "FleetManagerDetails")]
        FleetManagerDetails,

        [EnumValueData(Name = "Superintendent Details", KeyValue = "SuperintendentDetails")]
        SuperintendentDetails,

        [EnumValueData(Name = "Master Details", KeyValue = "MasterDetails")]
        MasterDetails,

        [EnumValueData(Name = "OOW Details", KeyValue = "OOWDetails")]
        OOWDetails,

        [EnumValueData(Name = "Access Standards Vessel View", KeyValue = "AccessStandardsVesselView")]
        AccessStandardsVesselView,

        [EnumValueData(Name = "Standard Details", KeyValue = "StandardDetails")]
        StandardDetails,

        [EnumValueData(Name = "Manager Office", KeyValue = "ManagerOffice")]
        ManagerOffice,

        [EnumValueData(Name = "Sentinel Dashboard", KeyValue = "SentinelDashboard")]
        SentinelDashboard,

        [EnumValueData(Name = "Profile List", KeyValue = "ProfileList")]
        ProfileList,

        [EnumValueData(Name = "Tracker Service", KeyValue = "TrackerService")]
        TrackerService,

        [EnumValueData(Name = "Daily Report", KeyValue = "DailyReport")]
        DailyReport,

        [EnumValueData(Name = "Daily Dual Fuel Report", KeyValue = "DailyDualFuelReport")]
        DailyDualFuelReport,

        [EnumValueData(Name = "Daily Report Gallery", KeyValue = "DailyReportGallery")]
        DailyReportGallery,

        /// <summary>
        /// VesselGalley is 254, next to DailyReportGallery (253); UserGallery is 271. "Galley" and
        /// "Gallery" differ in letters, not case, so these keys never match each other.
        /// </summary>
        [EnumValueData(Name = "Vessel Galley", KeyValue = "VesselGalley")]
        VesselGalley,

        [EnumValueData(Name = "Office New", KeyValue = "OfficeNew")]
        OfficeNew,

        [EnumValueData(Name = "Fleet Information List New", KeyValue = "FleetInformationListNew")]
        FleetInformationListNew,

        [EnumValueData(Name = "Profile", KeyValue = "Profile")]
        Profile,

        [EnumValueData(Name = "Profile New", KeyValue = "ProfileNew")]
        ProfileNew,

        [EnumValueData(Name = "Profile Report", KeyValue = "ProfileReport")]
        ProfileReport,

        [EnumValueData(Name = "Watch List New", KeyValue = "WatchListNew")]
        WatchListNew,

        [EnumValueData(Name = "Watch Log", KeyValue = "WatchLog")]
        WatchLog,

        [EnumValueData(Name = "Watch Log Report", KeyValue = "WatchLogReport")]
        WatchLogReport,

        [EnumValueData(Name = "Daily Report New", KeyValue = "DailyReportNew")]
        DailyReportNew,

        [EnumValueData(Name = "Safety And Quality Metrics Report", KeyValue = "SafetyAndQualityMetricsReport")]
        SafetyAndQualityMetricsReport,

        [EnumValueData(Name = "Daily Measured Quantity Report", KeyValue = "DailyMeasuredQuantityReport")]
        DailyMeasuredQuantityReport,

        [EnumValueData(Name = "Vessel Safety Measures", KeyValue = "VesselSafetyMeasures")]
        VesselSafetyMeasures,

        [EnumValueData(Name = "Report List", KeyValue = "ReportList")]
        ReportList,

        [EnumValueData(Name = "User", KeyValue = "User")]
        User,

        /// <summary>
        /// FleetVessel is 269, while FleetVessels with a trailing s is 85 and OfficeFleetVessel is
        /// 460; each has its own key.
        /// </summary>
        [EnumValueData(Name = "Fleet Vessel", KeyValue = "FleetVessel")]
        FleetVessel,

        [EnumValueData(Name = "Office List New", KeyValue = "OfficeListNew")]
        OfficeListNew,

        [EnumValueData(Name = "User Gallery", KeyValue = "UserGallery")]
        UserGallery,

        [EnumValueData(Name = "List Group", KeyValue = "ListGroup")]
        ListGroup,

        [EnumValueData(Name = "List Menu", KeyValue = "ListMenu")]
        ListMenu,

        [EnumValueData(Name = "List Menu2", KeyValue = "ListMenu2")]
        ListMenu2,

        [EnumValueData(Name = "Other Menu", KeyValue = "OtherMenu")]
        OtherMenu,

        [EnumValueData(Name = "Save", KeyValue = "Save")]
        Save,

        [EnumValueData(Name = "Load", KeyValue = "Load")]
        Load,

        [EnumValueData(Name = "Viewer Settings", KeyValue = "ViewerSettings")]
        ViewerSettings,

        [EnumValueData(Name = "Daily Report Dual", KeyValue = "DailyReportDual")]
        DailyReportDual,

        [EnumValueData(Name = "Fuel Measurement Quantity Report", KeyValue = "FuelMeasurementQuantityReport")]
        FuelMeasurementQuantityReport,

        [EnumValueData(Name = "Accounts Payable Vessel", KeyValue = "AccountsPayableVessel")]
        AccountsPayableVessel,

        [EnumValueData(Name = "Entity Type", KeyValue = "EntityType")]
        EntityType,

        [EnumValueData(Name = "Agency Vessel", KeyValue = "AgencyVessel")]
        AgencyVessel,

        [EnumValueData(Name = "Agency Payment", KeyValue = "AgencyPayment")]
        AgencyPayment,

        [EnumValueData(Name = "Accounts Receivable Entity", KeyValue = "AccountsReceivableEntity")]
        AccountsReceivableEntity,

        [EnumValueData(Name = "Financial Controller", KeyValue = "FinancialController")]
        FinancialController,

        [EnumValueData(Name = "Accounts Receivable Vessel", KeyValue = "AccountsReceivableVessel")]
        AccountsReceivableVessel,

        [EnumValueData(Name = "Technical Mgmt Vessel", KeyValue = "TechnicalMgmtVessel")]
        TechnicalMgmtVessel,

        [EnumValueData(Name = "Operation Mgmt Vessel", KeyValue = "OperationMgmtVessel")]
        OperationMgmtVessel,

        [EnumValueData(Name = "Attestation Vessel", KeyValue = "AttestationVessel")]
        AttestationVessel,

        [EnumValueData(Name = "Entity", KeyValue = "Entity")]
        Entity,

        /// <summary>
        /// StartAndAccountsPayableAndPaidConsolidatedAndPayRun is 292. Its Name splits every joined
        /// word with a space, giving a ten-word Name, while KeyValue stays as one unbroken
        /// identifier.
        /// </summary>
        [EnumValueData(Name = "Start And Accounts Payable And Paid Consolidated And Pay Run", KeyValue = "StartAndAccountsPayableAndPaidConsolidatedAndPayRun")]
        StartAndAccountsPayableAndPaidConsolidatedAndPayRun,

        [EnumValueData(Name = "Comp Code", KeyValue = "CompCode")]
        CompCode,

        [EnumValueData(Name = "Comp Fleet", KeyValue = "CompFleet")]
        CompFleet,

        [EnumValueData(Name = "Accounting Company Group", KeyValue = "AccountingCompanyGroup")]
        AccountingCompanyGroup,

        [EnumValueData(Name = "Rule For Company Group", KeyValue = "RuleForCompanyGroup")]
        RuleForCompanyGroup,

        [EnumValueData(Name = "Rule For Company", KeyValue = "RuleForCompany")]
        RuleForCompany,

        [EnumValueData(Name = "Crew Accounts Payable", KeyValue = "CrewAccountsPayable")]
        CrewAccountsPayable,

        [EnumValueData(Name = "Crewing Arabia", KeyValue = "CrewingArabia")]
        CrewingArabia,

        [EnumValueData(Name = "Crewing Cyprus", KeyValue = "CrewingCyprus")]
        CrewingCyprus,

        [EnumValueData(Name = "General", KeyValue = "General")]
        General,

        [EnumValueData(Name = "Superintendent Cyprus Crewing", KeyValue = "SuperintendentCyprusCrewing")]
        SuperintendentCyprusCrewing,

        [EnumValueData(Name = "VLACYP", KeyValue = "VLACYP")]
        VLACYP,

        [EnumValueData(Name = "Non Crew Accounts Payable", KeyValue = "NonCrewAccountsPayable")]
        NonCrewAccountsPayable,

        [EnumValueData(Name = "Non Crew Sas Mum", KeyValue = "NonCrewSasMum")]
        NonCrewSasMum,

        [EnumValueData(Name = "Non Crew TMS Mumbai", KeyValue = "NonCrewTMSMumbai")]
        NonCrewTMSMumbai,

        [EnumValueData(Name = "India Crewing", KeyValue = "IndiaCrewing")]
        IndiaCrewing,

        [EnumValueData(Name = "Crewing Singapore", KeyValue = "CrewingSingapore")]
        CrewingSingapore,

        [EnumValueData(Name = "Accounting Group", KeyValue = "AccountingGroup")]
        AccountingGroup,

        [EnumValueData(Name = "Operational Group", KeyValue = "OperationalGroup")]
        OperationalGroup,

        [EnumValueData(Name = "Management", KeyValue = "Management")]
        Management,

        [EnumValueData(Name = "EPO Role", KeyValue = "EPORole")]
        EPORole,

        [EnumValueData(Name = "EPO Vessel", KeyValue = "EPOVessel")]
        EPOVessel,

        [EnumValueData(Name = "User Role", KeyValue = "UserRole")]
        UserRole,

        /// <summary>
        /// Folder is 315, while FOLDER is 74. ReportFolder (109), FleetFolderNode (232) and
        /// RootFolder (563) are separate members that contain the same word.
        /// </summary>
        [EnumValueData(Name = "Folder", KeyValue = "Folder")]
        Folder,

        [EnumValueData(Name = "Account Companies", KeyValue = "AccountCompanies")]
        AccountCompanies,

        [EnumValueData(Name = "Vessel Groups", KeyValue = "VesselGroups")]
        VesselGroups,

        [EnumValueData(Name = "Owned By User Group", KeyValue = "OwnedByUserGroup")]
        OwnedByUserGroup,

        [EnumValueData(Name = "Client Groups", KeyValue = "ClientGroups")]
        ClientGroups,

        [EnumValueData(Name = "Account Company Groups", KeyValue = "AccountCompanyGroups")]
        AccountCompanyGroups,

        [EnumValueData(Name = "Vessel Account Team", KeyValue = "VesselAccountTeam")]
        VesselAccountTeam,

        [EnumValueData(Name = "Entity Companies", KeyValue = "EntityCompanies")]
        EntityCompanies,

        [EnumValueData(Name = "Title", KeyValue = "Title")]
        Title,

        /// <summary>
        /// The five PaymentEnquirySideView members run 324 to 328; the plain PaymentEnquirySideView
        /// comes last at 328, after its four Entering and Left variants.
        /// </summary>
        [EnumValueData(Name = "Payment Enquiry Side View Entering", KeyValue = "PaymentEnquirySideViewEntering")]
        PaymentEnquirySideViewEntering,

        [EnumValueData(Name = "Payment Enquiry Side View Responsible Entering", KeyValue = "PaymentEnquirySideViewResponsibleEntering")]
        PaymentEnquirySideViewResponsibleEntering,

        [EnumValueData(Name = "Payment Enquiry Side View Left", KeyValue = "PaymentEnquirySideViewLeft")]
        PaymentEnquirySideViewLeft,

        [EnumValueData(Name = "Payment Enquiry Side View Responsible Left", KeyValue = "PaymentEnquirySideViewResponsibleLeft")]
        PaymentEnquirySideViewResponsibleLeft,

        [EnumValueData(Name = "Payment Enquiry Side View", KeyValue = "PaymentEnquirySideView")]
        PaymentEnquirySideView,

        [EnumValueData(Name = "Accounts Payable Summary Of Entities", KeyValue = "AccountsPayableSummaryOfEntities")]
        AccountsPayableSummaryOfEntities,

        [EnumValueData(Name = "Post Fixture Accounts", KeyValue = "PostFixtureAccounts")]
        PostFixtureAccounts,

        [EnumValueData(Name = "Accounts Payable Mon Fin Summary", KeyValue = "AccountsPayableMonFinSummary")]
        AccountsPayableMonFinSummary,

        [EnumValueData(Name = "Accounting Companies", KeyValue = "AccountingCompanies")]
        AccountingCompanies,

        [EnumValueData(Name = "Account Payable Finalise", KeyValue = "AccountPayableFinalise")]
        AccountPayableFinalise,

        [EnumValueData(Name = "Accounts Payable For Each Post Fixture Account", KeyValue = "AccountsPayableForEachPostFixtureAccount")]
        AccountsPayableForEachPostFixtureAccount,

        [EnumValueData(Name = "Accounts Payable For Each Post Fixture Account Per Vessel", KeyValue = "AccountsPayableForEachPostFixtureAccountPerVessel")]
        AccountsPayableForEachPostFixtureAccountPerVessel,

        [EnumValueData(Name = "Deductions For Each Post Fixture Account Per Vessel", KeyValue = "DeductionsForEachPostFixtureAccountPerVessel")]
        DeductionsForEachPostFixtureAccountPerVessel,

        [EnumValueData(Name = "Time Charter Accounts Receivable Per Vessel", KeyValue = "TimeCharterAccountsReceivablePerVessel")]
        TimeCharterAccountsReceivablePerVessel,

        [EnumValueData(Name = "Evra To Vessel", KeyValue = "EvraToVessel")]
        EvraToVessel,

        [EnumValueData(Name = "Coy Id", KeyValue = "CoyId")]
        CoyId,

        [EnumValueData(Name = "Post Fixture Accounts Invoice", KeyValue = "PostFixtureAccountsInvoice")]
        PostFixtureAccountsInvoice,

        [EnumValueData(Name = "Awaiting Approval", KeyValue = "AwaitingApproval")]
        AwaitingApproval,

        [EnumValueData(Name = "Post Fixture Run Summary By Filters Single Company", KeyValue = "PostFixtureRunSummaryByFiltersSingleCompany")]
        PostFixtureRunSummaryByFiltersSingleCompany,

        /// <summary>
        /// DataEntryInvoices (343), FinanceDesktop_Invoices (344), DataEntry_Invoices_Vessel (345)
        /// and Accounts_DataEntry (346) mix joined and underscored forms; the Names of
        /// DataEntryInvoices and DataEntry_Invoices_Vessel differ only by the extra trailing word,
        /// and their KeyValues keep their own underscores.
        /// </summary>
        [EnumValueData(Name = "Data Entry Invoices", KeyValue = "DataEntryInvoices")]
        DataEntryInvoices,

        [EnumValueData(Name = "Finance Desktop Invoices", KeyValue = "FinanceDesktop_Invoices")]
        FinanceDesktop_Invoices,

        [EnumValueData(Name = "Data Entry Invoices Vessel", KeyValue = "DataEntry_Invoices_Vessel")]
        DataEntry_Invoices_Vessel,

        [EnumValueData(Name = "Accounts Data Entry", KeyValue = "Accounts_DataEntry")]
        Accounts_DataEntry,

        [EnumValueData(Name = "Loading Port", KeyValue = "LoadingPort")]
        LoadingPort,

        [EnumValueData(Name = "Discharge Port", KeyValue = "DischargePort")]
        DischargePort,

        /// <summary>
        /// Fleet_And_Vessel is 349. VesselAndFleet (391) has the same words in the other order, and
        /// FleetAndType (489) shares only the first two.
        /// </summary>
        [EnumValueData(Name = "Fleet And Vessel", KeyValue = "Fleet_And_Vessel")]
        Fleet_And_Vessel,

        [EnumValueData(Name = "Ship", KeyValue = "Ship")]
        Ship,

        [EnumValueData(Name = "All Vessels", KeyValue = "All_Vessels")]
        All_Vessels,

        [EnumValueData(Name = "Flags", KeyValue = "Flags")]
        Flags,

        /// <summary>
        /// Vessel_Types (353), Vessel_General_Type (354) and Vessel_Type (355) sit together.
        /// Vessel_General_Type and Vessel_Type share their Names with the joined members
        /// VesselGeneralType (230) and VesselType (83).
        /// </summary>
        [EnumValueData(Name = "Vessel Types", KeyValue = "Vessel_Types")]
        Vessel_Types,

        [EnumValueData(Name = "Vessel General Type", KeyValue = "Vessel_General_Type")]
        Vessel_General_Type,

        [EnumValueData(Name = "Vessel Type", KeyValue = "Vessel_Type")]
        Vessel_Type,

        [EnumValueData(Name = "Generic Vessel", KeyValue = "GenericVessel")]
        GenericVessel,

        /// <summary>
        /// NoResult is 357 and SearchResult 358; root (359) and TechnicalOffice (360) follow them.
        /// </summary>
        [EnumValueData(Name = "No Result", KeyValue = "NoResult")]
        NoResult,

        [EnumValueData(Name = "Search Result", KeyValue = "SearchResult")]
        SearchResult,

        [EnumValueData(Name = "root", KeyValue = "root")]
        root,

        [EnumValueData(Name = "Technical Office", KeyValue = "TechnicalOffice")]
        TechnicalOffice,

        [EnumValueData(Name = "Vessel Suite", KeyValue = "VesselSuite")]
        VesselSuite,

        [EnumValueData(Name = "Vessel Management", KeyValue = "VesselManagement")]
        VesselManagement,

        [EnumValueData(Name = "Fleet Root", KeyValue = "FleetRoot")]
        FleetRoot,

        [EnumValueData(Name = "Vessel Virtual Group Admin", KeyValue = "VesselVirtualGroupAdmin")]
        VesselVirtualGroupAdmin,

        [EnumValueData(Name = "Default Start Page", KeyValue = "DefaultStartPage")]
        DefaultStartPage,

        [EnumValueData(Name = "Manning Office", KeyValue = "ManningOffice")]
        ManningOffice,

        [EnumValueData(Name = "Accounting", KeyValue = "Accounting")]
        Accounting,

        [EnumValueData(Name = "Vessel View", KeyValue = "VesselView")]
        VesselView,

        [EnumValueData(Name = "Line", KeyValue = "Line")]
        Line,

        [EnumValueData(Name = "Fleet Favourite", KeyValue = "FleetFavourite")]
        FleetFavourite,

        [EnumValueData(Name = "Fluid Ship", KeyValue = "FluidShip")]
        FluidShip,

        [EnumValueData(Name = "Favourite Ship", KeyValue = "FavouriteShip")]
        FavouriteShip,

        [EnumValueData(Name = "Company Management Fleet View", KeyValue = "CompanyManagementFleetView")]
        CompanyManagementFleetView,

        [EnumValueData(Name = "HR Management Fleet View", KeyValue = "HRManagementFleetView")]
        HRManagementFleetView,

        [EnumValueData(Name = "Crewing Management Fleet View", KeyValue = "CrewingManagementFleetView")]
        CrewingManagementFleetView,

        /// <summary>
        /// OFFICE is 376 and differs only in case from Office (21), in both Name and KeyValue.
        /// </summary>
        [EnumValueData(Name = "OFFICE", KeyValue = "OFFICE")]
        OFFICE,

        [EnumValueData(Name = "Managed Fleet", KeyValue = "ManagedFleet")]
        ManagedFleet,

        [EnumValueData(Name = "Sea Man Quality", KeyValue = "SeaManQuality")]
        SeaManQuality,

        [EnumValueData(Name = "Management My Fleet Team Member", KeyValue = "ManagementMyFleetTeamMember")]
        ManagementMyFleetTeamMember,

        [EnumValueData(Name = "Office My Fleet Team Member", KeyValue = "OfficeMyFleetTeamMember")]
        OfficeMyFleetTeamMember,

        [EnumValueData(Name = "Client Team Member", KeyValue = "ClientTeamMember")]
        ClientTeamMember,

        [EnumValueData(Name = "Management Vessels", KeyValue = "ManagementVessels")]
        ManagementVessels,

        [EnumValueData(Name = "Vessel Node", KeyValue = "VesselNode")]
        VesselNode,

        [EnumValueData(Name = "Vessel Archived", KeyValue = "VesselArchived")]
        VesselArchived,

        [EnumValueData(Name = "Owner Archived", KeyValue = "OwnerArchived")]
        OwnerArchived,

        [EnumValueData(Name = "Owner Node", KeyValue = "OwnerNode")]
        OwnerNode,

        [EnumValueData(Name = "Owners Group Node", KeyValue = "OwnersGroupNode")]
        OwnersGroupNode,

        [EnumValueData(Name = "Account Company", KeyValue = "AccountCompany")]
        AccountCompany,

        /// <summary>
        /// COMPANYONLY (389) and USERCOMPANY (390) are single all-capital words, so their Name is
        /// not split and equals the KeyValue.
        /// </summary>
        [EnumValueData(Name = "COMPANYONLY", KeyValue = "COMPANYONLY")]
        COMPANYONLY,

        [EnumValueData(Name = "USERCOMPANY", KeyValue = "USERCOMPANY")]
        USERCOMPANY,

        [EnumValueData(Name = "Vessel And Fleet", KeyValue = "VesselAndFleet")]
        VesselAndFleet,

        [EnumValueData(Name = "V", KeyValue = "V")]
        V,

        [EnumValueData(Name = "O", KeyValue = "O")]
        O,

        [EnumValueData(Name = "P", KeyValue = "P")]
        P,

        [EnumValueData(Name = "Voyage Activity Report Vy Pro", KeyValue = "VoyageActivityReportVyPro")]
        VoyageActivityReportVyPro,

        [EnumValueData(Name = "Managed Vessel", KeyValue = "ManagedVessel")]
        ManagedVessel,

        [EnumValueData(Name = "Tracked Vessel", KeyValue = "TrackedVessel")]
        TrackedVessel,

        [EnumValueData(Name = "Voyage Vessel", KeyValue = "VoyageVessel")]
        VoyageVessel,

        [EnumValueData(Name = "Voyage Fleet", KeyValue = "VoyageFleet")]
        VoyageFleet,

        [EnumValueData(Name = "Office Fleet", KeyValue = "OfficeFleet")]
        OfficeFleet,

        [EnumValueData(Name = "Vessel Rating", KeyValue = "VesselRating")]
        VesselRating,

        [EnumValueData(Name = "Dma Fleet", KeyValue = "DmaFleet")]
        DmaFleet,

        [EnumValueData(Name = "Voyages Using Legacy Dashboard", KeyValue = "VoyagesUsingLegacyDashboard")]
        VoyagesUsingLegacyDashboard,

        [EnumValueData(Name = "Crew", KeyValue = "Crew")]
        Crew,

        [EnumValueData(Name = "System", KeyValue = "System")]
        System,

        [EnumValueData(Name = "Marine", KeyValue = "Marine")]
        Marine,

        /// <summary>
        /// ROOT is 407, the all-capital member of the trio with Root (111) and root (359);
        /// Favourites follows at 408.
        /// </summary>
        [EnumValueData(Name = "ROOT", KeyValue = "ROOT")]
        ROOT,

        [EnumValueData(Name = "Favourites", KeyValue = "Favourites")]
        Favourites,

        [EnumValueData(Name = "Vessel Parent", KeyValue = "VesselParent")]
        VesselParent,

        [EnumValueData(Name = "Category", KeyValue = "Category")]
        Category,

        [EnumValueData(Name = "Vessel Parent Company Node", KeyValue = "VesselParentCompanyNode")]
        VesselParentCompanyNode,

        [EnumValueData(Name = "Custom", KeyValue = "Custom")]
        Custom,

        /// <summary>
        /// SET (413), SUBFLEET (414), ACCOUNTINGCOMPANY (415) and ACCOUNTINGCOMPANY_NAME (416) are
        /// all-capital; the last has the Name "ACCOUNTINGCOMPANY NAME", with the underscore turned
        /// into a space.
        /// </summary>
        [EnumValueData(Name = "SET", KeyValue = "SET")]
        SET,

        [EnumValueData(Name = "SUBFLEET", KeyValue = "SUBFLEET")]
        SUBFLEET,

        [EnumValueData(Name = "ACCOUNTINGCOMPANY", KeyValue = "ACCOUNTINGCOMPANY")]
        ACCOUNTINGCOMPANY,

        [EnumValueData(Name = "ACCOUNTINGCOMPANY NAME", KeyValue = "ACCOUNTINGCOMPANY_NAME")]
        ACCOUNTINGCOMPANY_NAME,

        [EnumValueData(Name = "Position Code", KeyValue = "PositionCode")]
        PositionCode,

        [EnumValueData(Name = "User Vessels", KeyValue = "UserVessels")]
        UserVessels,

        [EnumValueData(Name = "User User Role", KeyValue = "UserUserRole")]
        UserUserRole,

        [EnumValueData(Name = "User Position Code", KeyValue = "UserPositionCode")]
        UserPositionCode,

        [EnumValueData(Name = "Menu Item Quote", KeyValue = "MenuItemQuote")]
        MenuItemQuote,

        /// <summary>
        /// PC_PO is 422 and gets the Name "PC PO" under the same underscore rule; MenuItemQuote
        /// (421) comes just before it.
        /// </summary>
        [EnumValueData(Name = "PC PO", KeyValue = "PC_PO")]
        PC_PO,

        [EnumValueData(Name = "Evra To Report Menu", KeyValue = "EvraToReportMenu")]
        EvraToReportMenu,

        [EnumValueData(Name = "Company Fleet", KeyValue = "CompanyFleet")]
        CompanyFleet,

        [EnumValueData(Name = "Report Menues", KeyValue = "ReportMenues")]
        ReportMenues,

        [EnumValueData(Name = "Report", KeyValue = "Report")]
        Report,

        [EnumValueData(Name = "Evra To Report", KeyValue = "EvraToReport")]
        EvraToReport,

        [EnumValueData(Name = "Account Menu", KeyValue = "AccountMenu")]
        AccountMenu,

        [EnumValueData(Name = "Quotations", KeyValue = "Quotations")]
        Quotations,

        [EnumValueData(Name = "Vessel Total Price", KeyValue = "VesselTotalPrice")]
        VesselTotalPrice,

        [EnumValueData(Name = "Order Total Price", KeyValue = "OrderTotalPrice")]
        OrderTotalPrice,

        /// <summary>
        /// Undefined is 432, followed by AccountingComp (433); like None and Unknown it is a
        /// regular member with a non-zero value.
        /// </summary>
        [EnumValueData(Name = "Undefined", KeyValue = "Undefined")]
        Undefined,

        [EnumValueData(Name = "Accounting Comp", KeyValue = "AccountingComp")]
        AccountingComp,

        [EnumValueData(Name = "Entity Company Tree", KeyValue = "EntityCompanyTree")]
        EntityCompanyTree,

        [EnumValueData(Name = "Entity Ship Owner", KeyValue = "EntityShipOwner")]
        EntityShipOwner,

        [EnumValueData(Name = "Entity Vessel", KeyValue = "EntityVessel")]
        EntityVessel,

        [EnumValueData(Name = "Companies", KeyValue = "Companies")]
        Companies,

        [EnumValueData(Name = "Regional", KeyValue = "Regional")]
        Regional,

        [EnumValueData(Name = "Waiting Cert Order Lines", KeyValue = "WaitingCertOrderLines")]
        WaitingCertOrderLines,

        /// <summary>
        /// The LeavingManagement group runs 440 to 445, but VesselByCompany (444) sits inside it,
        /// so a numeric range over these values also takes in VesselByCompany. LeavingManagement
        /// itself is 474, and VesselLeftManagement (464) and VesselLeftManagementByCompany (465)
        /// use "Left" instead.
        /// </summary>
        [EnumValueData(Name = "Leaving Management Responsibilities", KeyValue = "LeavingManagementResponsibilities")]
        LeavingManagementResponsibilities,

        [EnumValueData(Name = "Leaving Management Office", KeyValue = "LeavingManagementOffice")]
        LeavingManagementOffice,

        [EnumValueData(Name = "Leaving Management Fleet", KeyValue = "LeavingManagementFleet")]
        LeavingManagementFleet,

        [EnumValueData(Name = "Leaving Management Client", KeyValue = "LeavingManagementClient")]
        LeavingManagementClient,

        [EnumValueData(Name = "Vessel By Company", KeyValue = "VesselByCompany")]
        VesselByCompany,

        [EnumValueData(Name = "Leaving Management Vessel", KeyValue = "LeavingManagementVessel")]
        LeavingManagementVessel,

        /// <summary>
        /// Main and Sub members alternate, so each Main is even and its Sub is the next odd number,
        /// from OfficeMain (446) and OfficeSub (447) to LocationMain (454) and LocationSub (455);
        /// FleetSub (456) is not preceded by a matching Main member.
        /// </summary>
        [EnumValueData(Name = "Office Main", KeyValue = "OfficeMain")]
        OfficeMain,

        [EnumValueData(Name = "Office Sub", KeyValue = "OfficeSub")]
        OfficeSub,

        [EnumValueData(Name = "Group Main", KeyValue = "GroupMain")]
        GroupMain,

        [EnumValueData(Name = "Group Sub", KeyValue = "GroupSub")]
        GroupSub,

        [EnumValueData(Name = "Client Main", KeyValue = "ClientMain")]
        ClientMain,

        [EnumValueData(Name = "Client Sub", KeyValue = "ClientSub")]
        ClientSub,

        [EnumValueData(Name = "Vessel Type Main", KeyValue = "VesselTypeMain")]
        VesselTypeMain,

        [EnumValueData(Name = "Vessel Type Sub", KeyValue = "VesselTypeSub")]
        VesselTypeSub,

        [EnumValueData(Name = "Location Main", KeyValue = "LocationMain")]
        LocationMain,

        [EnumValueData(Name = "Location Sub", KeyValue = "LocationSub")]
        LocationSub,

        [EnumValueData(Name = "Fleet Sub", KeyValue = "FleetSub")]
        FleetSub,

        [EnumValueData(Name = "MFT Module", KeyValue = "MFTModule")]
        MFTModule,

        [EnumValueData(Name = "User Fleet", KeyValue = "UserFleet")]
        UserFleet,

        [EnumValueData(Name = "Company Vessel", KeyValue = "CompanyVessel")]
        CompanyVessel,

        [EnumValueData(Name = "Office Fleet Vessel", KeyValue = "OfficeFleetVessel")]
        OfficeFleetVessel,

        [EnumValueData(Name = "Location Vessel", KeyValue = "LocationVessel")]
        LocationVessel,

        [EnumValueData(Name = "Vessel Type Vessel", KeyValue = "VesselTypeVessel")]
        VesselTypeVessel,

        [EnumValueData(Name = "All Vessels Vessel", KeyValue = "AllVesselsVessel")]
        AllVesselsVessel,

        [EnumValueData(Name = "Vessel Left Management", KeyValue = "VesselLeftManagement")]
        VesselLeftManagement,

        [EnumValueData(Name = "Vessel Left Management By Company", KeyValue = "VesselLeftManagementByCompany")]
        VesselLeftManagementByCompany,

        [EnumValueData(Name = "Inactive Company", KeyValue = "InactiveCompany")]
        InactiveCompany,

        [EnumValueData(Name = "Vessel Overview", KeyValue = "VesselOverview")]
        VesselOverview,

        [EnumValueData(Name = "Office Company", KeyValue = "OfficeCompany")]
        OfficeCompany,

        [EnumValueData(Name = "Group Company", KeyValue = "GroupCompany")]
        GroupCompany,

        [EnumValueData(Name = "Vessel Company", KeyValue = "VesselCompany")]
        VesselCompany,

        [EnumValueData(Name = "Company Supplier", KeyValue = "CompanySupplier")]
        CompanySupplier,

        [EnumValueData(Name = "Supplier", KeyValue = "Supplier")]
        Supplier,

        [EnumValueData(Name = "Role Group", KeyValue = "RoleGroup")]
        RoleGroup,

        [EnumValueData(Name = "Leaving Management", KeyValue = "LeavingManagement")]
        LeavingManagement,

        [EnumValueData(Name = "Assigned Vessels", KeyValue = "AssignedVessels")]
        AssignedVessels,

        [EnumValueData(Name = "All Managed Vessels", KeyValue = "AllManagedVessels")]
        AllManagedVessels,

        [EnumValueData(Name = "All Expired Vessels", KeyValue = "AllExpiredVessels")]
        AllExpiredVessels,

        [EnumValueData(Name = "Direct Ship D Users", KeyValue = "DirectShipDUsers")]
        DirectShipDUsers,

        [EnumValueData(Name = "Ship Leaving Management", KeyValue = "ShipLeavingManagement")]
        ShipLeavingManagement,

        [EnumValueData(Name = "Vessel List AXY", KeyValue = "VesselListAXY")]
        VesselListAXY,

        [EnumValueData(Name = "Vessel List It", KeyValue = "VesselListIt")]
        VesselListIt,

        [EnumValueData(Name = "Group List It", KeyValue = "GroupListIt")]
        GroupListIt,

        [EnumValueData(Name = "Group List Axy", KeyValue = "GroupListAxy")]
        GroupListAxy,

        [EnumValueData(Name = "Fleet Elements", KeyValue = "FleetElements")]
        FleetElements,

        [EnumValueData(Name = "Non Axys Vessel", KeyValue = "NonAxysVessel")]
        NonAxysVessel,

        [EnumValueData(Name = "Axys Vessel", KeyValue = "AxysVessel")]
        AxysVessel,

        [EnumValueData(Name = "Vessel Controlling Group", KeyValue = "VesselControllingGroup")]
        VesselControllingGroup,

        [EnumValueData(Name = "Vessel Accounting Company", KeyValue = "VesselAccountingCompany")]
        VesselAccountingCompany,

        [EnumValueData(Name = "Fleet And Type", KeyValue = "FleetAndType")]
        FleetAndType,

        [EnumValueData(Name = "Vessel Manager", KeyValue = "VesselManager")]
        VesselManager,

        /// <summary>
        /// The ten members ending in Finance run consecutively from ManageCaptainSummaryFinance
        /// (491) to VesselAnalyticsFinance (500), and ACCOUNTSCOMPANYDETAILS follows at 501.
        /// </summary>
        [EnumValueData(Name = "Manage Captain Summary Finance", KeyValue = "ManageCaptainSummaryFinance")]
        ManageCaptainSummaryFinance,

        [EnumValueData(Name = "Manage Superintendent Summary Finance", KeyValue = "ManageSuperintendentSummaryFinance")]
        ManageSuperintendentSummaryFinance,

        [EnumValueData(Name = "Fleet Superintend Vessel Detail Summary Finance", KeyValue = "FleetSuperintendVesselDetailSummaryFinance")]
        FleetSuperintendVesselDetailSummaryFinance,

        [EnumValueData(Name = "Com Agent Vessel Detail Summary Finance", KeyValue = "ComAgentVesselDetailSummaryFinance")]
        ComAgentVesselDetailSummaryFinance,

        [EnumValueData(Name = "Vessel Detail Summary Finance", KeyValue = "VesselDetailSummaryFinance")]
        VesselDetailSummaryFinance,

        [EnumValueData(Name = "Manage Owner Summary Finance", KeyValue = "ManageOwnerSummaryFinance")]
        ManageOwnerSummaryFinance,

        [EnumValueData(Name = "Com Agent Summary Finance", KeyValue = "ComAgentSummaryFinance")]
        ComAgentSummaryFinance,

        [EnumValueData(Name = "Non Complete Address Finance", KeyValue = "NonCompleteAddressFinance")]
        NonCompleteAddressFinance,

        [EnumValueData(Name = "Pre Existing Data Finance", KeyValue = "PreExistingDataFinance")]
        PreExistingDataFinance,

        [EnumValueData(Name = "Vessel Analytics Finance", KeyValue = "VesselAnalyticsFinance")]
        VesselAnalyticsFinance,

        [EnumValueData(Name = "ACCOUNTSCOMPANYDETAILS", KeyValue = "ACCOUNTSCOMPANYDETAILS")]
        ACCOUNTSCOMPANYDETAILS,

        [EnumValueData(Name = "Vessel Superintendent", KeyValue = "VesselSuperintendent")]
        VesselSuperintendent,

        [EnumValueData(Name = "Vessel Supervisor", KeyValue = "VesselSupervisor")]
        VesselSupervisor,

        [EnumValueData(Name = "Company Manager", KeyValue = "CompanyManager")]
        CompanyManager,

        [EnumValueData(Name = "Person", KeyValue = "Person")]
        Person,

        [EnumValueData(Name = "Entering Management", KeyValue = "EnteringManagement")]
        EnteringManagement,

        [EnumValueData(Name = "Vessel Report Type", KeyValue = "VesselReportType")]
        VesselReportType,

        [EnumValueData(Name = "Company Search", KeyValue = "CompanySearch")]
        CompanySearch,

        /// <summary>
        /// UNASSIGNED_FLEET is 509 and ALL_FLEET 510; their Names "UNASSIGNED FLEET" and "ALL
        /// FLEET" stay in capitals with the underscore turned into a space.
        /// </summary>
        [EnumValueData(Name = "UNASSIGNED FLEET", KeyValue = "UNASSIGNED_FLEET")]
        UNASSIGNED_FLEET,

        [EnumValueData(Name = "ALL FLEET", KeyValue = "ALL_FLEET")]
        ALL_FLEET,

        [EnumValueData(Name = "File", KeyValue = "File")]
        File,

        [EnumValueData(Name = "Date Range", KeyValue = "DateRange")]
        DateRange,

        [EnumValueData(Name = "Vessel Fiscal Watch Work Queue", KeyValue = "VesselFiscalWatchWorkQueue")]
        VesselFiscalWatchWorkQueue,

        [EnumValueData(Name = "Responsibility Entity", KeyValue = "ResponsibilityEntity")]
        ResponsibilityEntity,

        [EnumValueData(Name = "Left Responsibility Entity", KeyValue = "LeftResponsibilityEntity")]
        LeftResponsibilityEntity,

        [EnumValueData(Name = "Responsible Left", KeyValue = "ResponsibleLeft")]
        ResponsibleLeft,

        [EnumValueData(Name = "Responsible Entering", KeyValue = "ResponsibleEntering")]
        ResponsibleEntering,

        [EnumValueData(Name = "Responsible Leave Assign History", KeyValue = "ResponsibleLeaveAssignHistory")]
        ResponsibleLeaveAssignHistory,

        [EnumValueData(Name = "Vertical Accounts", KeyValue = "VerticalAccounts")]
        VerticalAccounts,

        [EnumValueData(Name = "Individual", KeyValue = "Individual")]
        Individual,

        [EnumValueData(Name = "Company Group", KeyValue = "CompanyGroup")]
        CompanyGroup,

        [EnumValueData(Name = "Vessels In Group", KeyValue = "VesselsInGroup")]
        VesselsInGroup,

        [EnumValueData(Name = "Vessels By Manager Group", KeyValue = "VesselsByManagerGroup")]
        VesselsByManagerGroup,

        [EnumValueData(Name = "Vessels By Manager", KeyValue = "VesselsByManager")]
        VesselsByManager,

        [EnumValueData(Name = "Vessels By Type", KeyValue = "VesselsByType")]
        VesselsByType,

        [EnumValueData(Name = "Favorite Vessels", KeyValue = "FavoriteVessels")]
        FavoriteVessels,

        [EnumValueData(Name = "Vessels By Client", KeyValue = "VesselsByClient")]
        VesselsByClient,

        [EnumValueData(Name = "Coy List", KeyValue = "CoyList")]
        CoyList,

        [EnumValueData(Name = "Inactive Companies List", KeyValue = "InactiveCompaniesList")]
        InactiveCompaniesList,

        [EnumValueData(Name = "All Entity", KeyValue = "AllEntity")]
        AllEntity,

        [EnumValueData(Name = "Projects", KeyValue = "Projects")]
        Projects,

        /// <summary>
        /// ResponsibityMenuItem is 532, and its KeyValue and Name keep that exact spelling, which
        /// is not the same string as any Responsibility key.
        /// </summary>
        [EnumValueData(Name = "Responsibity Menu Item", KeyValue = "ResponsibityMenuItem")]
        ResponsibityMenuItem,

        [EnumValueData(Name = "Rotational Crew", KeyValue = "RotationalCrew")]
        RotationalCrew,

        [EnumValueData(Name = "Shore Personnel", KeyValue = "ShorePersonnel")]
        ShorePersonnel,

        [EnumValueData(Name = "Crewing Group", KeyValue = "CrewingGroup")]
        CrewingGroup,

        [EnumValueData(Name = "Frameworks", KeyValue = "Frameworks")]
        Frameworks,

        [EnumValueData(Name = "Responsibility Specified", KeyValue = "ResponsibilitySpecified")]
        ResponsibilitySpecified,

        [EnumValueData(Name = "Default Responsibility Specified", KeyValue = "DefaultResponsibilitySpecified")]
        DefaultResponsibilitySpecified,

        [EnumValueData(Name = "Responsibility Specified Vessel", KeyValue = "ResponsibilitySpecifiedVessel")]
        ResponsibilitySpecifiedVessel,

        [EnumValueData(Name = "Oc Roles", KeyValue = "OcRoles")]
        OcRoles,

        [EnumValueData(Name = "Evra To", KeyValue = "EvraTo")]
        EvraTo,

        [EnumValueData(Name = "Pum Region", KeyValue = "PumRegion")]
        PumRegion,

        [EnumValueData(Name = "Pum Group", KeyValue = "PumGroup")]
        PumGroup,

        [EnumValueData(Name = "Oc Vessel", KeyValue = "OcVessel")]
        OcVessel,

        [EnumValueData(Name = "OB Vessel Mode", KeyValue = "OBVesselMode")]
        OBVesselMode,

        [EnumValueData(Name = "Header", KeyValue = "Header")]
        Header,

        [EnumValueData(Name = "Month Year Filter", KeyValue = "MonthYearFilter")]
        MonthYearFilter,

        [EnumValueData(Name = "Vessel Lookup", KeyValue = "VesselLookup")]
        VesselLookup,

        /// <summary>
        /// ADMINISTRATOR (549), OTHER_FLEET (550), TECHNICAL (551), USER_OFFICE (552) and
        /// SERIAL_GROUP_FLEET_VESSELS (553) are consecutive all-capital members; Responsibilty
        /// follows at 554.
        /// </summary>
        [EnumValueData(Name = "ADMINISTRATOR", KeyValue = "ADMINISTRATOR")]
        ADMINISTRATOR,

        [EnumValueData(Name = "OTHER FLEET", KeyValue = "OTHER_FLEET")]
        OTHER_FLEET,

        [EnumValueData(Name = "TECHNICAL", KeyValue = "TECHNICAL")]
        TECHNICAL,

        [EnumValueData(Name = "USER OFFICE", KeyValue = "USER_OFFICE")]
        USER_OFFICE,

        [EnumValueData(Name = "SERIAL GROUP FLEET VESSELS", KeyValue = "SERIAL_GROUP_FLEET_VESSELS")]
        SERIAL_GROUP_FLEET_VESSELS,

        [EnumValueData(Name = "Responsibilty", KeyValue = "Responsibilty")]
        Responsibilty,

        [EnumValueData(Name = "Business Unit", KeyValue = "BusinessUnit")]
        BusinessUnit,

        [EnumValueData(Name = "Reporting Structure User Group Team", KeyValue = "ReportingStructureUserGroupTeam")]
        ReportingStructureUserGroupTeam,

        [EnumValueData(Name = "Vessel Owner", KeyValue = "VesselOwner")]
        VesselOwner,

        [EnumValueData(Name = "My Responsibilities", KeyValue = "MyResponsibilities")]
        MyResponsibilities,

        [EnumValueData(Name = "Depot", KeyValue = "Depot")]
        Depot,

        [EnumValueData(Name = "Personal Details", KeyValue = "PersonalDetails")]
        PersonalDetails,

        [EnumValueData(Name = "Client Id", KeyValue = "ClientId")]
        ClientId,

        [EnumValueData(Name = "Vessel Crew Teams", KeyValue = "VesselCrewTeams")]
        VesselCrewTeams,

        [EnumValueData(Name = "Root Folder", KeyValue = "RootFolder")]
        RootFolder,

        [EnumValueData(Name = "Vessel List", KeyValue = "VesselList")]
        VesselList,

        /// <summary>
        /// AccountsPayablePayable is 565, and its Name is the joined identifier with no spaces,
        /// unlike the spaced Names of the members around it.
        /// </summary>
        [EnumValueData(Name = "AccountsPayablePayable", KeyValue = "AccountsPayablePayable")]
        AccountsPayablePayable,

        [EnumValueData(Name = "Categories", KeyValue = "Categories")]
        Categories,

        [EnumValueData(Name = "Fund Transfers", KeyValue = "FundTransfers")]
        FundTransfers,

        /// <summary>
        /// Cash is the last member at 568, giving 569 values from 0. Appending new members after it
        /// is the only change that keeps every existing number.
        /// </summary>
        [EnumValueData(Name = "Cash", KeyValue = "Cash")]
        Cash
    }
}
