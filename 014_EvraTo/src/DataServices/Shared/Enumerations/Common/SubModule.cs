/*
 * Defines SubModule, an int-backed enum of 263 members numbered 0 through 262 with no gaps, each
 * tagged with an EnumValueData attribute that pairs a display Name with a KeyValue string. Every
 * number is set explicitly, so inserting or reordering members never shifts an existing value. Any
 * stored number depends on those values staying fixed. Members 0–120 use KeyValues made of a
 * four-letter prefix and eight digits, with a second prefix from 116 to 120. Those digits do not
 * track the member numbers: CatalogueItem is 34 while 31–33 carry later codes, so a KeyValue
 * cannot be computed from a value. From 121 on, every KeyValue is the member's own identifier.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The sub module
    /// </summary>
    public enum SubModule
    {
        /// <summary>
        /// The charter
        /// </summary>
        [EnumValueData(Name = "Charter", KeyValue = "GLAS00000001")]
        Charter = 0,

        /// <summary>
        /// The port event
        /// </summary>
        [EnumValueData(Name = "PortEvent", KeyValue = "GLAS00000002")]
        PortEvent = 1,

        /// <summary>
        /// The bunker
        /// </summary>
        [EnumValueData(Name = "Bunker", KeyValue = "GLAS00000003")]
        Bunker = 2,

        /// <summary>
        /// The position list activity
        /// </summary>
        [EnumValueData(Name = "PositionListActivity", KeyValue = "GLAS00000004")]
        PositionListActivity = 3,

        /// <summary>
        /// The vessel general arrangement
        /// </summary>
        [EnumValueData(Name = "VesselGeneralArrangement", KeyValue = "GLAS00000005")]
        VesselGeneralArrangement = 4,

        /// <summary>
        /// The vessel certificate
        /// </summary>
        [EnumValueData(Name = "VesselCertificate", KeyValue = "GLAS00000006")]
        VesselCertificate = 5,

        /// <summary>
        /// The garbage
        /// </summary>
        [EnumValueData(Name = "Garbage", KeyValue = "GLAS00000007")]
        Garbage = 6,

        /// <summary>
        /// The sewage
        /// </summary>
        [EnumValueData(Name = "Sewage", KeyValue = "GLAS00000008")]
        Sewage = 7,

        /// <summary>
        /// The ozone
        /// </summary>
        [EnumValueData(Name = "Ozone", KeyValue = "GLAS00000009")]
        Ozone = 8,

        /// <summary>
        /// The oil
        /// </summary>
        [EnumValueData(Name = "Oil", KeyValue = "GLAS00000010")]
        Oil = 9,

        /// <summary>
        /// The job
        /// </summary>
        [EnumValueData(Name = "Job", KeyValue = "GLAS00000011")]
        Job = 10,

        /// <summary>
        /// The schedule task component detail
        /// </summary>
        [EnumValueData(Name = "ScheduleTaskComponentDetail", KeyValue = "GLAS00000012")]
        ScheduleTaskComponentDetail = 11,

        /// <summary>
        /// The work order history
        /// </summary>
        [EnumValueData(Name = "WorkOrderHistory", KeyValue = "GLAS00000013")]
        WorkOrderHistory = 12,

        /// <summary>
        /// The component
        /// </summary>
        [EnumValueData(Name = "Component", KeyValue = "GLAS00000014")]
        Component = 13,

        /// <summary>
        /// The spare
        /// </summary>
        [EnumValueData(Name = "Spare", KeyValue = "GLAS00000015")]
        Spare = 14,

        /// <summary>
        /// The defect work order
        /// </summary>
        [EnumValueData(Name = "DefectWorkOrder", KeyValue = "GLAS00000016")]
        DefectWorkOrder = 15,

        /// <summary>
        /// The management of change
        /// </summary>
        [EnumValueData(Name = "ManagementOfChange", KeyValue = "GLAS00000017")]
        ManagementOfChange = 16,

        /// <summary>
        /// The job safety analysis
        /// </summary>
        [EnumValueData(Name = "JobSafetyAnalysis", KeyValue = "GLAS00000018")]
        JobSafetyAnalysis = 17,

        /// <summary>
        /// The defect report work order
        /// </summary>
        [EnumValueData(Name = "DefectReportWorkOrder", KeyValue = "GLAS00000019")]
        DefectReportWorkOrder = 18,

        /// <summary>
        /// The schedule task measurement standards
        /// </summary>
        [EnumValueData(Name = "ScheduleTaskMeasurementStandards", KeyValue = "GLAS00000020")]
        ScheduleTaskMeasurementStandards = 19,
        /// <summary>
        /// The work order history component detail
        /// </summary>
        [EnumValueData(Name = "WorkOrderHistoryComponentDetail", KeyValue = "GLAS00000021")]
        WorkOrderHistoryComponentDetail = 20,
        /// <summary>
        /// The haz occ
        /// </summary>
        [EnumValueData(Name = "HazOcc", KeyValue = "GLAS00000022")]
        HazOcc = 21,
        /// <summary>
        /// The vessel purchasing
        /// </summary>
        [EnumValueData(Name = "VesselPurchasing", KeyValue = "GLAS00000023")]
        VesselPurchasing = 22,
        /// <summary>
        /// The vessel create requisition
        /// </summary>
        [EnumValueData(Name = "VesselCreateRequisition", KeyValue = "GLAS00000024")]
        VesselCreateRequisition = 23,
        /// <summary>
        /// The office purchasing
        /// </summary>
        [EnumValueData(Name = "OfficePurchasing", KeyValue = "GLAS00000025")]
        OfficePurchasing = 24,
        /// <summary>
        /// The onboard crewing
        /// </summary>
        [EnumValueData(Name = "OnboardCrewing", KeyValue = "GLAS00000026")]
        OnboardCrewing = 25,
        /// <summary>
        /// The inspection
        /// </summary>
        [EnumValueData(Name = "Inspection", KeyValue = "GLAS00000027")]
        Inspection = 26,
        /// <summary>
        /// The Insurance
        /// </summary>
        [EnumValueData(Name = "Insurance", KeyValue = "GLAS00000028")]
        Insurance = 27,
        /// <summary>
        /// The hotel defect manager
        /// </summary>
        [EnumValueData(Name = "HotelDefectManager", KeyValue = "GLAS00000031")]
        HotelDefectManager = 28,
        /// <summary>
        /// The vessel technical document
        /// </summary>
        [EnumValueData(Name = "VesselTechnicalDocument", KeyValue = "GLAS00000032")]
        VesselTechnicalDocument = 29,
        /// <summary>
        /// The weekly minutes
        /// </summary>
        [EnumValueData(Name = "WeeklyMinutes", KeyValue = "GLAS00000033")]
        WeeklyMinutes = 30,
        /// <summary>
        /// The drills and campaigns maintainer
        /// </summary>
        [EnumValueData(Name = "Drills And Campaigns Maintainer", KeyValue = "GLAS00000035")]
        DrillsAndCampaignsMaintainer = 31,
        /// <summary>
        /// The vessel drills
        /// </summary>
        [EnumValueData(Name = "Vessel Drills", KeyValue = "GLAS00000036")]
        VesselDrills = 32,
        /// <summary>
        /// The report drills and campaigns
        /// </summary>
        [EnumValueData(Name = "Report Drills And Campaigns", KeyValue = "GLAS00000037")]
        ReportDrillsAndCampaigns = 33,
        /// <summary>
        /// The catalogue item
        /// </summary>
        [EnumValueData(Name = "CatalogueItem", KeyValue = "GLAS00000034")]
        CatalogueItem = 34,
        /// <summary>
        /// The hotel defect job
        /// </summary>
        [EnumValueData(Name = "HotelDefectJob", KeyValue = "GLAS00000038")]
        HotelDefectJob = 35,
        /// <summary>
        /// The hotel defect report work order
        /// </summary>
        [EnumValueData(Name = "HotelDefectReportWorkOrder", KeyValue = "GLAS00000039")]
        HotelDefectReportWorkOrder = 36,
        /// <summary>
        /// The performance appraisal
        /// </summary>
        [EnumValueData(Name = "PerformanceAppraisal", KeyValue = "GLAS00000040")]
        PerformanceAppraisal = 37,
        /// <summary>
        /// The catalogue section
        /// </summary>
        [EnumValueData(Name = "CatalogSection", KeyValue = "GLAS00000041")]
        CatalogSection = 38,
        /// <summary>
        /// The reschedule work order
        /// </summary>
        [EnumValueData(Name = "RescheduleWorkOrder", KeyValue = "GLAS00000042")]
        RescheduleWorkOrder = 39,

        /// <summary>
        /// The temp crew doc
        /// </summary>
        [EnumValueData(Name = "TempCrewDoc", KeyValue = "GLAS00000043")]
        TempCrewDoc = 40,

        /// <summary>
        /// The moc guidelines
        /// </summary>
        [EnumValueData(Name = "MOCGuidelines", KeyValue = "GLAS00000044")]
        MOCGuidelines = 41,

        /// <summary>
        /// The company
        /// </summary>
        [EnumValueData(Name = "Company", KeyValue = "GLAS00000045")]
        Company = 42,

        /// <summary>
        /// The company compliance
        /// </summary>
        [EnumValueData(Name = "CompanyCompliance", KeyValue = "GLAS00000046")]
        CompanyCompliance = 43,

        // <summary>
        /// The port planning activity
        /// </summary>
        [EnumValueData(Name = "PortPlanningActivity", KeyValue = "GLAS00000047")]
        PortPlanningActivity = 44,

        // <summary>
        /// The vessel inspectio section image
        /// </summary>
        [EnumValueData(Name = "VesselInspectioSectionImage", KeyValue = "GLAS00000048")]
        VesselInspectioSectionImage = 45,

        // <summary>
        /// The work order
        /// </summary>
        [EnumValueData(Name = "WorkOrder", KeyValue = "GLAS00000049")]
        WorkOrder = 46,

        // <summary>
        /// The vessel
        /// </summary>
        [EnumValueData(Name = "Vessel", KeyValue = "GLAS00000050")]
        Vessel = 47,

        // <summary>
        /// The Port Alert
        /// </summary>
        [EnumValueData(Name = "PortAlert", KeyValue = "GLAS00000051")]
        PortAlert = 48,

        // <summary>
        /// The MOCTask_BreakDown
        /// </summary>
        [EnumValueData(Name = "MOCTaskBreakDown", KeyValue = "GLAS00000052")]
        MOCTaskBreakDown = 49,

        // <summary>
        /// The MOCTask_Permit
        /// </summary>
        [EnumValueData(Name = "MOCTaskPermit", KeyValue = "GLAS00000053")]
        MOCTaskPermit = 50,

        /// <summary>
        /// The order line
        /// </summary>
        [EnumValueData(Name = "OrderLine", KeyValue = "GLAS00000056")]
        OrderLine = 51,

        /// <summary>
        /// The vessel supplier quote
        /// </summary>
        [EnumValueData(Name = "VesselSupplierQuote", KeyValue = "GLAS00000057")]
        VesselSupplierQuote = 52,

        /// <summary>
        /// The spare serial no
        /// </summary>
        [EnumValueData(Name = "SpareSerialNo", KeyValue = "GLAS00000058")]
        SpareSerialNo = 53,

        // <summary>
        /// The inventory landing form
        /// </summary>
        [EnumValueData(Name = "InventoryLandingForm", KeyValue = "GLAS00000059")]
        InventoryLandingForm = 54,

        // <summary>
        /// The inspection maintainer
        /// </summary>
        [EnumValueData(Name = "InspectionMaintainer", KeyValue = "GLAS00000060")]
        InspectionMaintainer = 55,

        // <summary>
        /// The inventory landing form item
        /// </summary>
        [EnumValueData(Name = "InventoryLandingFormItem", KeyValue = "GLAS00000061")]
        InventoryLandingFormItem = 56,

        // <summary>
        /// The EnvironmentOilRecordBookPartA
        /// </summary>
        [EnumValueData(Name = "EnvironmentORBPartA", KeyValue = "GLAS00000062")]
        EnvironmentORBPartA = 57,

        // <summary>
        /// The EnvironmentOilRecordBookPartB
        /// </summary>
        [EnumValueData(Name = "EnvironmentORBPartB", KeyValue = "GLAS00000063")]
        EnvironmentORBPartB = 58,

        // <summary>
        /// The EnvironmentGarbageRecordBook
        /// </summary>
        [EnumValueData(Name = "EnvironmentGarbageRecordBook", KeyValue = "GLAS00000064")]
        EnvironmentGarbageRecordBook = 59,

        // <summary>
        /// The EnvironmentSewageRecordBook
        /// </summary>
        [EnumValueData(Name = "EnvironmentSewageRecordBook", KeyValue = "GLAS00000065")]
        EnvironmentSewageRecordBook = 60,

        // <summary>
        /// The EnvironmentODSRecordBook_AnnexureII
        /// </summary>
        [EnumValueData(Name = "EnvironmentODSRecordBookAnnexureII", KeyValue = "GLAS00000066")]
        EnvironmentODSRecordBookAnnexureII = 61,

        // <summary>
        /// The EnvironmentODSRecordBook_AnnexureIII
        /// </summary>
        [EnumValueData(Name = "EnvironmentODSRecordBookAnnexureIII", KeyValue = "GLAS00000067")]
        EnvironmentODSRecordBookAnnexureIII = 62,

        // <summary>
        /// The EntityStock
        /// </summary>
        [EnumValueData(Name = "EntityStock", KeyValue = "GLAS00000068")]
        EntityStock = 63,

        // <summary>
        /// The EntityOrderLine
        /// </summary>
        [EnumValueData(Name = "EntityOrderLine", KeyValue = "GLAS00000069")]
        EntityOrderLine = 64,   

        // <summary>
        /// The EntityCatalogueItem
        /// </summary>
        [EnumValueData(Name = "EntityCatalogueItem", KeyValue = "GLAS00000070")]
        EntityCatalogueItem = 65,

        // <summary>
        /// The EntityCatalogueSection
        /// </summary>
        [EnumValueData(Name = "EntityCatalogueSection", KeyValue = "GLAS00000071")]
        EntityCatalogueSection = 66,

        // <summary>
        /// The Engine Logbook Daily Report
        /// </summary>
        [EnumValueData(Name = "EngineLogbookDailyReport", KeyValue = "GLAS00000072")]
        EngineLogbookDailyReport = 67,


        // <summary>
        /// The VesselContractSupplier
        /// </summary>
        [EnumValueData(Name = "VesselContractSupplier", KeyValue = "GLAS00000073")]
        VesselContractSupplier = 68,

        /// <summary>
        /// The vessel report performance
        /// </summary>
        [EnumValueData(Name = "ReportPerformance", KeyValue = "GLAS00000074")]
        ReportPerformance = 69,

        /// <summary>
        /// The defect chiefcooffiercomments
        /// </summary>
        [EnumValueData(Name = "DefectCOCDetail", KeyValue = "GLAS00000075")]
        DefectCOCDetail = 70,

        /// <summary>
        /// The cargo bill of lading
        /// </summary>
        [EnumValueData(Name = "CargoBOLDocument", KeyValue = "GLAS00000076")]
        CargoBOLDocument = 71,

        // <summary>
        /// The vessel management start
        /// </summary>
        [EnumValueData(Name = "VesselManagementStart", KeyValue = "GLAS00000077")]
        VesselManagementStart = 72,

        // <summary>
        /// The OfficeHazOcc
        /// </summary>
        [EnumValueData(Name = "OfficeHazOcc", KeyValue = "GLAS00000078")]
        OfficeHazOcc = 73,
        
        /// <summary>
        /// The work planning
        /// </summary>
        [EnumValueData(Name = "WorkPlanning", KeyValue = "GLAS00000079")]
        WorkPlanning = 74,
        // <summary>
        /// The vessel management end
        /// </summary>
        [EnumValueData(Name = "VesselManagementEnd", KeyValue = "GLAS00000081")]
        VesselManagementEnd = 75,

         // <summary>
         /// The warehouse receiving order line document
         /// </summary> 
         [EnumValueData(Name = "WarehouseRecOrdLineDoc", KeyValue = "GLAS00000080")]
        WarehouseRecOrdLineDoc = 76,
        // <summary>
        /// The inspection finding
        /// </summary>
        [EnumValueData(Name = "InspectionFinding", KeyValue = "GLAS00000082")]
        InspectionFinding = 77,

        /// <summary>
        /// On Sea Passage fuel Change Over
        /// </summary>
        [EnumValueData(Name = "SeaPassageFuelChangeOver", KeyValue = "GLAS00000083")]
        SeaPassageFuelChangeOver = 78,

        /// <summary>
        /// On Port Call fuel Change Over
        /// </summary>
        [EnumValueData(Name = "PortCallFuelChangeOver", KeyValue = "GLAS00000084")]
        PortCallFuelChangeOver = 79,


        /// <summary>
        /// The vessel inspection
        /// </summary>
        [EnumValueData(Name = "VESVISIT", KeyValue = "GLAS00000085")]
        VesselInspection = 80,

        /// <summary>
        /// The managementofchange library
        /// </summary>
        [EnumValueData(Name = "ManagementOfChangeLibrary", KeyValue = "GLAS00000086")]
        ManagementOfChangeLibrary = 81,

        /// <summary>
        /// The mocltaskbreakdown
        /// </summary>
        [EnumValueData(Name = "MOCLTaskBreakDown", KeyValue = "GLAS00000087")]
        MOCLTaskBreakDown = 82,

        /// <summary>
        /// The mocltaskpermit
        /// </summary>
        [EnumValueData(Name = "MOCLTaskPermit", KeyValue = "GLAS00000088")]
        MOCLTaskPermit = 83,

        /// <summary>
        /// The jobmaintainer
        /// </summary>
        [EnumValueData(Name = "JobMaintainer", KeyValue = "GLAS00000089")]
        JobMaintainer = 84,

        /// <summary>
        /// The componentmaintainer
        /// </summary>
        [EnumValueData(Name = "ComponentMaintainer", KeyValue = "GLAS00000090")]
        ComponentMaintainer = 85,

        /// <summary>
        /// The sparemaintainer
        /// </summary>
        [EnumValueData(Name = "SpareMaintainer", KeyValue = "GLAS00000091")]
        SpareMaintainer = 86,

        /// <summary>
        /// The drydock
        /// </summary>
        [EnumValueData(Name = "DryDock", KeyValue = "GLAS00000054")]
        DryDock = 87,

        /// <summary>
        /// The POS Port STSVesselDetails
        /// </summary>
        [EnumValueData(Name = "POSPortSTSVesselDetails", KeyValue = "GLAS00000093")]
        POSPortSTSVesselDetails = 88,

        /// <summary>
        /// The POS event fuel correction data
        /// </summary>
        [EnumValueData(Name = "PosEventFuelCorrectionData", KeyValue = "GLAS00000094")]
        PosEventFuelCorrectionData = 89,

        /// <summary>
        /// The office management of change
        /// </summary>
        [EnumValueData(Name = "OfficeManagementOfChange", KeyValue = "GLAS00000095")]
        OfficeManagementOfChange = 90,

        /// <summary>
        /// The OfficeMocTask_BreakDown
        /// </summary>
        [EnumValueData(Name = "OfficeMOCTaskBreakDown", KeyValue = "GLAS00000096")]
        OfficeMOCTaskBreakDown = 91,

        /// <summary>
        /// The OfficeMocTask_Permit
        /// </summary>
        [EnumValueData(Name = "OfficeMOCTaskPermit", KeyValue = "GLAS00000097")]
        OfficeMOCTaskPermit = 92,
        /// <summary>
        /// The insurance claim damage report
        /// </summary>
        [EnumValueData(Name = "InsuranceClaimDamageReport", KeyValue = "GLAS00000098")]
        InsuranceClaimDamageReport = 93,

        /// <summary>
        /// The ADM 10 form
        /// </summary>
        [EnumValueData(Name = "ADM 10", KeyValue = "GLAS00000099")]
        ADM10 = 94,

        /// <summary>
        /// The Cash Advance Summary form
        /// </summary>
        [EnumValueData(Name = "Cash Advance Summary", KeyValue = "GLAS00000100")]
        CashAdvanceSummary = 95,
        // <summary>
        /// The POS event fuel correction attribute
        /// </summary>
        [EnumValueData(Name = "POSEventFuelCorrectionAttribute", KeyValue = "GLAS00000101")]
        POSEventFuelCorrectionAttribute = 96,
        /// <summary>
        /// The GeneratorTrail
        /// </summary>
        [EnumValueData(Name = "GeneratorTrail", KeyValue = "GLAS00000102")]
        GeneratorTrail = 97,

        /// <summary>
        /// The GeneratorMonthlyPerformance
        /// </summary>
        [EnumValueData(Name = "GeneratorMonthlyPerformance", KeyValue = "GLAS00000103")]
        GeneratorMonthlyPerformance = 98,
        /// <summary>
        /// The MainEngineTrail
        /// </summary>
        [EnumValueData(Name = "MainEngineTrail", KeyValue = "GLAS00000104")]
        MainEngineTrail = 99,
        /// <summary>
        /// The MainEngineMonthlyPerformance
        /// </summary>
        [EnumValueData(Name = "MainEngineMonthlyPerformance", KeyValue = "GLAS00000105")]
        MainEngineMonthlyPerformance = 100,
        /// <summary>
        /// The VerifierCertificate
        /// </summary>
        [EnumValueData(Name = "VerifierCertificate", KeyValue = "GLAS00000106")]
        VerifierCertificate = 101,

        /// <summary>
        /// The ProjectAttachments
        /// </summary>
        [EnumValueData(Name = "ProjectAttachments", KeyValue = "GLAS00000107")]
        ProjectAttachments = 102,

        /// <summary>
        /// The Project Closure Attachments
        /// </summary>
        [EnumValueData(Name = "ProjectClosureAttachments", KeyValue = "GLAS00000108")]
        ProjectClosureAttachments = 103,

        /// <summary>
        /// The DocumentManagerVersion
        /// </summary>
        [EnumValueData(Name = "DocumentManagerVersion", KeyValue = "GLAS00000109")]
        DocumentManagerVersion = 104,

        /// <summary>
        /// The Defect Corrective Action
        /// </summary> 
        [EnumValueData(Name = "DefectCorrectiveAction", KeyValue = "GLAS00000110")]
        DefectCorrectiveAction = 105,

        /// <summary>
        /// The Defect Corrective Action Closure
        /// </summary> 
        [EnumValueData(Name = "DefectCorrectiveActionClosure", KeyValue = "GLAS00000111")]
        DefectCorrectiveActionClosure = 106,

        /// <summary>
        /// The InspectionFinding Corrective Action
        /// </summary> 
        [EnumValueData(Name = "InspectionFindingCorrectiveAction", KeyValue = "GLAS00000112")]
        InspectionFindingCorrectiveAction = 107,

        /// <summary>
        /// The InspectionFinding Corrective Action Closure
        /// </summary> 
        [EnumValueData(Name = "InspectionFindingCorrectiveActionClosure", KeyValue = "GLAS00000113")]
        InspectionFindingCorrectiveActionClosure = 108,

        /// <summary>
        /// The POS Bunker
        /// </summary>
        [EnumValueData(Name = "PosBunker", KeyValue = "GLAS00000114")]
        PosBunker = 109,

        /// <summary>
        /// The Shore Power Event
        /// </summary>
        [EnumValueData(Name = "ShorePowerEvent", KeyValue = "GLAS00000115")]
        ShorePowerEvent = 110,

        /// <summary>
        /// The VesMOCSpecificAttribute
        /// </summary>
        [EnumValueData(Name = "VesMOCSpecificAttribute", KeyValue = "GLAS00000116")]
        VesMOCSpecificAttribute = 111,


        /// <summary>
        /// The RENTEVIASetup
        /// </summary>
        [EnumValueData(Name = "RENTEVIASetup", KeyValue = "GLAS00000117")]
        RENTEVIASetup = 112,

        /// <summary>
        /// The Sales Order
        /// </summary>
        [EnumValueData(Name = "EntitySalesOrder", KeyValue = "GLAS00000118")]
        EntitySalesOrder = 113,

        /// <summary>
        /// The Project Attachments
        /// </summary>
        [EnumValueData(Name = "EntityProjectAttachment", KeyValue = "GLAS00000119")]
        EntityProjectAttachment = 114,

        /// <summary>
        /// The Vessel E-Permit
        /// </summary>
        [EnumValueData(Name = "VesselEPermit", KeyValue = "GLAS00000120")]
        VesselEPermit = 115,


        /// <summary>
        /// The Yard Detail
        /// </summary>
        [EnumValueData(Name = "YardDetail", KeyValue = "MRSS00000001")]
        YardDetail = 116,

        /// <summary>
        /// The Hazard Risk Manager's Action
        /// </summary>
        [EnumValueData(Name = "HazoccAction", KeyValue = "MRSS00000002")]
        HazoccAction = 117,


        /// <summary>
        /// The Alert Maintainer
        /// </summary>
        [EnumValueData(Name = "AlertMaintainer", KeyValue = "MRSS00000003")]
        AlertMaintainer = 118,

        /// <summary>
        /// The Alert Checklist
        /// </summary>
        [EnumValueData(Name = "AlertChecklist", KeyValue = "MRSS00000004")]
        AlertChecklist = 119,

        /// <summary>
        /// The EnvironmentWaterBallastBook
        /// </summary>
        [EnumValueData(Name = "EnvironmentWaterBallastBook", KeyValue = "MRSS00000005")]
        EnvironmentWaterBallastBook = 120,
        /// <summary>
        /// This is the first member without XML docs and the first whose KeyValue is the identifier
        /// itself rather than a prefixed numbered code. Every later member follows the same
        /// pattern.
        /// </summary>
        [EnumValueData(Name = "Drills", KeyValue = "Drills")]
        Drills = 121,
        /// <summary>
        /// Name and KeyValue are identical here, so either string names the same member.
        /// </summary>
        [EnumValueData(Name = "Campaigns", KeyValue = "Campaigns")]
        Campaigns = 122,
        /// <summary>
        /// Name uses spaced words while KeyValue drops the spaces, so the two strings are not
        /// interchangeable in exact comparisons.
        /// </summary>
        [EnumValueData(Name = "Campaign Drill Detail", KeyValue = "CampaignDrillDetail")]
        CampaignDrillDetail = 123,
        /// <summary>
        /// It differs from CampaignDrillDetail (123) only by the missing Detail suffix, so a prefix
        /// match on this KeyValue also hits 123.
        /// </summary>
        [EnumValueData(Name = "Campaign Drill", KeyValue = "CampaignDrill")]
        CampaignDrill = 124,
        /// <summary>
        /// It pairs with DrillsAndCampaignsVesselAttachments (126), and the two KeyValues differ
        /// only in Detail versus Vessel.
        /// </summary>
        [EnumValueData(Name = "Drills And Campaigns Detail Attachments", KeyValue = "DrillsAndCampaignsDetailAttachments")]
        DrillsAndCampaignsDetailAttachments = 125,
        /// <summary>
        /// Numbered 126, right after its Detail counterpart. Explicit numbering keeps both values
        /// fixed if members are inserted between them.
        /// </summary>
        [EnumValueData(Name = "Drills And Campaigns Vessel Attachments", KeyValue = "DrillsAndCampaignsVesselAttachments")]
        DrillsAndCampaignsVesselAttachments = 126,
        /// <summary>
        /// The underscore is kept in both the identifier and KeyValue, while Name replaces it with
        /// a space.
        /// </summary>
        [EnumValueData(Name = "DC Drill Campaign", KeyValue = "DC_DrillCampaign")]
        DC_DrillCampaign = 127,
        /// <summary>
        /// It is written in upper case with underscores, unlike the mixed-case drill members around
        /// it, and Name swaps the underscores for spaces.
        /// </summary>
        [EnumValueData(Name = "DRILL AND CAMPAIGN", KeyValue = "DRILL_AND_CAMPAIGN")]
        DRILL_AND_CAMPAIGN = 128,
        /// <summary>
        /// Drill and campaign members are not contiguous: they run 121–129 here, resume at 145–148,
        /// and also appear at 31–33 in the coded block.
        /// </summary>
        [EnumValueData(Name = "Drill And Campaign Vessel History", KeyValue = "DrillAndCampaignVesselHistory")]
        DrillAndCampaignVesselHistory = 129,
        /// <summary>
        /// Name splits the word as "Dash Board", while KeyValue keeps it as one word.
        /// </summary>
        [EnumValueData(Name = "Dash Board", KeyValue = "DashBoard")]
        DashBoard = 130,
        /// <summary>
        /// The plural Certificates is a separate member from VesselCertificate (5) and
        /// VerifierCertificate (101), with its own value 131.
        /// </summary>
        [EnumValueData(Name = "Certificates", KeyValue = "Certificates")]
        Certificates = 131,
        /// <summary>
        /// This is an ordinary member valued 132. The enum has no Flags attribute, so it does not
        /// stand for a combination of the other values.
        /// </summary>
        [EnumValueData(Name = "All", KeyValue = "All")]
        All = 132,
        /// <summary>
        /// It is valued 133, not 0, so default(SubModule) and any unset field come out as Charter,
        /// not None.
        /// </summary>
        [EnumValueData(Name = "None", KeyValue = "None")]
        None = 133,
        /// <summary>
        /// Name shows a space where the identifier and KeyValue use an underscore.
        /// </summary>
        [EnumValueData(Name = "HSEQ RA", KeyValue = "HSEQ_RA")]
        HSEQ_RA = 134,
        /// <summary>
        /// Value 135. Its KeyValue is the identifier verbatim, as for every member from 121 to 262.
        /// </summary>
        [EnumValueData(Name = "Courses And Certificates", KeyValue = "CoursesAndCertificates")]
        CoursesAndCertificates = 135,
        /// <summary>
        /// It shares the Marine prefix with 137, 144 and 157, and each keeps its own number.
        /// </summary>
        [EnumValueData(Name = "Marine Component Category", KeyValue = "MarineComponentCategory")]
        MarineComponentCategory = 136,
        /// <summary>
        /// Name and KeyValue differ only by the space between the two words.
        /// </summary>
        [EnumValueData(Name = "Marine Maintenance", KeyValue = "MarineMaintenance")]
        MarineMaintenance = 137,
        /// <summary>
        /// Country members run 138–140, and this one comes before the two alert entries.
        /// </summary>
        [EnumValueData(Name = "Country Maintainer", KeyValue = "CountryMaintainer")]
        CountryMaintainer = 138,
        /// <summary>
        /// It is distinct from CountryAlert (140), PortAlert (48) and PortAlerts (152), so lookups
        /// must use the full string.
        /// </summary>
        [EnumValueData(Name = "Vessel Country Alert", KeyValue = "VesselCountryAlert")]
        VesselCountryAlert = 139,
        /// <summary>
        /// Value 140. It ends the short run of country members that starts at 138.
        /// </summary>
        [EnumValueData(Name = "Country Alert", KeyValue = "CountryAlert")]
        CountryAlert = 140,
        /// <summary>
        /// Its short Name equals its KeyValue, as with Drills (121) and Notes (160).
        /// </summary>
        [EnumValueData(Name = "Jem", KeyValue = "Jem")]
        Jem = 141,
        /// <summary>
        /// Name spaces the three words, and KeyValue joins them to match the identifier.
        /// </summary>
        [EnumValueData(Name = "Condition Based Monitoring", KeyValue = "ConditionBasedMonitoring")]
        ConditionBasedMonitoring = 142,
        /// <summary>
        /// A single-word member whose Name and KeyValue are identical.
        /// </summary>
        [EnumValueData(Name = "Procedure", KeyValue = "Procedure")]
        Procedure = 143,
        /// <summary>
        /// Value 144. Name and KeyValue differ only by spaces.
        /// </summary>
        [EnumValueData(Name = "Marine Guidance Doc Maintainer", KeyValue = "MarineGuidanceDocMaintainer")]
        MarineGuidanceDocMaintainer = 144,
        /// <summary>
        /// The drill and campaign members resume here (145–148) after the run that ended at 129.
        /// </summary>
        [EnumValueData(Name = "Manage Drills And Campaigns", KeyValue = "ManageDrillsAndCampaigns")]
        ManageDrillsAndCampaigns = 145,
        /// <summary>
        /// It says "Drill And Campaign" in the singular, while 145 and 31 say "Drills And
        /// Campaigns", so the strings do not match each other.
        /// </summary>
        [EnumValueData(Name = "Drill And Campaign Maintainer", KeyValue = "DrillAndCampaignMaintainer")]
        DrillAndCampaignMaintainer = 146,
        /// <summary>
        /// Value 147. KeyValue joins the spaced Name into the identifier.
        /// </summary>
        [EnumValueData(Name = "Planning Campaign Files", KeyValue = "PlanningCampaignFiles")]
        PlanningCampaignFiles = 147,
        /// <summary>
        /// It differs from DC_DrillCampaign (127) only by the missing prefix and underscore, and
        /// from CampaignDrill (124) by word order.
        /// </summary>
        [EnumValueData(Name = "Drill Campaign", KeyValue = "DrillCampaign")]
        DrillCampaign = 148,
        /// <summary>
        /// Name keeps the upper-case acronym separate, while KeyValue joins it to the preceding
        /// word.
        /// </summary>
        [EnumValueData(Name = "Synch COW", KeyValue = "SynchCOW")]
        SynchCOW = 149,
        /// <summary>
        /// The wording matches InspectionMaintainer (55) but in upper case. Their KeyValues differ,
        /// so each resolves to its own value.
        /// </summary>
        [EnumValueData(Name = "INSPECTION MAINTAINER", KeyValue = "INSPECTION_MAINTAINER")]
        INSPECTION_MAINTAINER = 150,
        /// <summary>
        /// Value 151. It is separate from JobMaintainer (84), whose KeyValue uses the prefixed
        /// numbered form.
        /// </summary>
        [EnumValueData(Name = "PMS Job Maintainer", KeyValue = "PMSJobMaintainer")]
        PMSJobMaintainer = 151,
        /// <summary>
        /// The plural PortAlerts (152) is distinct from PortAlert (48), and an exact lookup on
        /// "PortAlert" finds only 48.
        /// </summary>
        [EnumValueData(Name = "Port Alerts", KeyValue = "PortAlerts")]
        PortAlerts = 152,
        /// <summary>
        /// Value 153. Name and KeyValue differ only by spaces, as for most members from 121 on.
        /// </summary>
        [EnumValueData(Name = "Port Maintainer Yard Information", KeyValue = "PortMaintainerYardInformation")]
        PortMaintainerYardInformation = 153,
        /// <summary>
        /// Project members run 154–157. This is the bare form, distinct from ProjectAttachments
        /// (102).
        /// </summary>
        [EnumValueData(Name = "Project", KeyValue = "Project")]
        Project = 154,
        /// <summary>
        /// Value 155. Its KeyValue does not start with Project, so a prefix search on Project
        /// misses it.
        /// </summary>
        [EnumValueData(Name = "Completion Project", KeyValue = "CompletionProject")]
        CompletionProject = 155,
        /// <summary>
        /// It is distinct from ProjectAttachments (102), ProjectClosureAttachments (103) and
        /// EntityProjectAttachment (114).
        /// </summary>
        [EnumValueData(Name = "Project Overview Attachment", KeyValue = "ProjectOverviewAttachment")]
        ProjectOverviewAttachment = 156,
        /// <summary>
        /// Value 157. It ends the project run that starts at 154.
        /// </summary>
        [EnumValueData(Name = "Marine Projects", KeyValue = "MarineProjects")]
        MarineProjects = 157,
        /// <summary>
        /// Name keeps the upper-case acronym followed by a spaced word.
        /// </summary>
        [EnumValueData(Name = "FMEA General", KeyValue = "FMEAGeneral")]
        FMEAGeneral = 158,
        /// <summary>
        /// This is the mixed-case counterpart of DOCUMENT_MANAGER (162): the two KeyValues differ
        /// by case and an underscore, and neither equals DocumentManagerVersion (104).
        /// </summary>
        [EnumValueData(Name = "Document Manager", KeyValue = "DocumentManager")]
        DocumentManager = 159,
        /// <summary>
        /// A single-word member with identical Name and KeyValue, value 160.
        /// </summary>
        [EnumValueData(Name = "Notes", KeyValue = "Notes")]
        Notes = 160,
        /// <summary>
        /// A three-letter Name and KeyValue, identical, value 161.
        /// </summary>
        [EnumValueData(Name = "DMF", KeyValue = "DMF")]
        DMF = 161,
        /// <summary>
        /// It is written with an underscore, unlike DocumentManager (159), so exact string lookups
        /// keep the two apart.
        /// </summary>
        [EnumValueData(Name = "DOCUMENT MANAGER", KeyValue = "DOCUMENT_MANAGER")]
        DOCUMENT_MANAGER = 162,
        /// <summary>
        /// Underscores are kept in KeyValue and replaced with spaces in Name.
        /// </summary>
        [EnumValueData(Name = "Vessel ISM MOC Task Permit Documents", KeyValue = "Vessel_ISM_MOC_Task_Permit_Documents")]
        Vessel_ISM_MOC_Task_Permit_Documents = 163,
        /// <summary>
        /// Value 164. It shares the Vessel_ISM_MOC_Task prefix with 163, so a prefix match on that
        /// text returns both.
        /// </summary>
        [EnumValueData(Name = "Vessel ISM MOC Task Detail", KeyValue = "Vessel_ISM_MOC_Task_Detail")]
        Vessel_ISM_MOC_Task_Detail = 164,
        /// <summary>
        /// It has the same letters as Moc (167) in a different case. An ordinal comparison
        /// separates them, but a case-insensitive one matches both.
        /// </summary>
        [EnumValueData(Name = "MOC", KeyValue = "MOC")]
        MOC = 165,
        /// <summary>
        /// It uses upper case with underscores, and Name uses spaces. It has the same words as
        /// ManagementOfChange (16), but the two KeyValues differ.
        /// </summary>
        [EnumValueData(Name = "MANAGEMENT OF CHANGE", KeyValue = "MANAGEMENT_OF_CHANGE")]
        MANAGEMENT_OF_CHANGE = 166,
        /// <summary>
        /// Value 167. It differs from MOC (165) only in letter case, in identifier, Name and
        /// KeyValue alike, and C# treats the two identifiers as separate members.
        /// </summary>
        [EnumValueData(Name = "Moc", KeyValue = "Moc")]
        Moc = 167,
        /// <summary>
        /// Value 168. Name and KeyValue differ only by spaces.
        /// </summary>
        [EnumValueData(Name = "Vessel Management Change", KeyValue = "VesselManagementChange")]
        VesselManagementChange = 168,
        /// <summary>
        /// Value 169. Its KeyValue contains ManagementOfChange, as do those of 211 and 218, so a
        /// substring search on that text returns all three.
        /// </summary>
        [EnumValueData(Name = "Close Management Of Change", KeyValue = "CloseManagementOfChange")]
        CloseManagementOfChange = 169,
        /// <summary>
        /// Value 170. This KeyValue spells Breakdown with a lower-case d, unlike the Name of
        /// MOCTaskBreakDown (49).
        /// </summary>
        [EnumValueData(Name = "MOC Task Breakdown Management", KeyValue = "MOCTaskBreakdownManagement")]
        MOCTaskBreakdownManagement = 170,
        /// <summary>
        /// Value 171. Name and KeyValue differ only by the space.
        /// </summary>
        [EnumValueData(Name = "Change Management", KeyValue = "ChangeManagement")]
        ChangeManagement = 171,
        /// <summary>
        /// It uses upper case with underscores in both identifier and KeyValue, and Name swaps the
        /// underscores for spaces.
        /// </summary>
        [EnumValueData(Name = "VESSEL SETTING USERS", KeyValue = "VESSEL_SETTING_USERS")]
        VESSEL_SETTING_USERS = 172,
        /// <summary>
        /// Value 173. Name and KeyValue differ only by the space.
        /// </summary>
        [EnumValueData(Name = "Impact List", KeyValue = "ImpactList")]
        ImpactList = 173,
        /// <summary>
        /// A single-word member, value 174, with identical Name and KeyValue.
        /// </summary>
        [EnumValueData(Name = "Module", KeyValue = "Module")]
        Module = 174,
        /// <summary>
        /// Value 175. It is separate from Vessel (47), and each has its own KeyValue.
        /// </summary>
        [EnumValueData(Name = "Ship", KeyValue = "Ship")]
        Ship = 175,
        /// <summary>
        /// It is distinct from ShorePowerEvent (110), whose KeyValue uses the prefixed numbered
        /// form.
        /// </summary>
        [EnumValueData(Name = "Shore Power", KeyValue = "ShorePower")]
        ShorePower = 176,
        /// <summary>
        /// The singular PortCall (177) and the plural PortCalls (186) are separate members with
        /// different KeyValues.
        /// </summary>
        [EnumValueData(Name = "Port Call", KeyValue = "PortCall")]
        PortCall = 177,
        /// <summary>
        /// Value 178. Members containing Correction also include 193, 202, 204 and 262.
        /// </summary>
        [EnumValueData(Name = "Voyage Correction", KeyValue = "VoyageCorrection")]
        VoyageCorrection = 178,
        /// <summary>
        /// Name and KeyValue are the same all-capitals string with no separator, value 179.
        /// </summary>
        [EnumValueData(Name = "DOCUMENTDETAILS", KeyValue = "DOCUMENTDETAILS")]
        DOCUMENTDETAILS = 179,
        /// <summary>
        /// A single-word member, value 180, with identical Name and KeyValue.
        /// </summary>
        [EnumValueData(Name = "Forms", KeyValue = "Forms")]
        Forms = 180,
        /// <summary>
        /// The singular Voyage (181) and the plural Voyages (198) are separate members.
        /// </summary>
        [EnumValueData(Name = "Voyage", KeyValue = "Voyage")]
        Voyage = 181,
        /// <summary>
        /// Value 182. VoyageReportingFuelCorrection (193) and VoyageReportingGuide (205) extend
        /// this KeyValue, so a prefix match on it returns all three.
        /// </summary>
        [EnumValueData(Name = "Voyage Reporting", KeyValue = "VoyageReporting")]
        VoyageReporting = 182,
        /// <summary>
        /// Value 183. Its KeyValue begins with VoyageRecording, not VoyageReporting, so prefix
        /// searches for 182 skip it.
        /// </summary>
        [EnumValueData(Name = "Voyage Recording And Reporting", KeyValue = "VoyageRecordingAndReporting")]
        VoyageRecordingAndReporting = 183,
        /// <summary>
        /// Value 184. It is distinct from VesselTechnicalDocument (29) and DocumentManager (159).
        /// </summary>
        [EnumValueData(Name = "Vessel Documents", KeyValue = "VesselDocuments")]
        VesselDocuments = 184,
        /// <summary>
        /// Value 185. Name and KeyValue differ only by the space.
        /// </summary>
        [EnumValueData(Name = "Vessel Events", KeyValue = "VesselEvents")]
        VesselEvents = 185,
        /// <summary>
        /// The plural of PortCall (177), numbered 186.
        /// </summary>
        [EnumValueData(Name = "Port Calls", KeyValue = "PortCalls")]
        PortCalls = 186,
        /// <summary>
        /// Value 187. It differs from VoyageReporting (182) by one word.
        /// </summary>
        [EnumValueData(Name = "Vessel Reporting", KeyValue = "VesselReporting")]
        VesselReporting = 187,
        /// <summary>
        /// Value 188. It is distinct from PortEvent (1) and PortPlanningActivity (44).
        /// </summary>
        [EnumValueData(Name = "Port Detail Activity", KeyValue = "PortDetailActivity")]
        PortDetailActivity = 188,
        /// <summary>
        /// It is distinct from Bunker (2) and PosBunker (109), both of which use prefixed numbered
        /// KeyValues.
        /// </summary>
        [EnumValueData(Name = "Bunkering Detail", KeyValue = "BunkeringDetail")]
        BunkeringDetail = 189,
        /// <summary>
        /// The spelling is the same in identifier, Name and KeyValue, so lookups must use it
        /// exactly as written.
        /// </summary>
        [EnumValueData(Name = "Dynamic Lookup Attachements", KeyValue = "DynamicLookupAttachements")]
        DynamicLookupAttachements = 190,
        /// <summary>
        /// The plural Corrections, value 191, is distinct from VoyageCorrection (178).
        /// </summary>
        [EnumValueData(Name = "Emission Corrections", KeyValue = "EmissionCorrections")]
        EmissionCorrections = 191,
        /// <summary>
        /// A three-letter Name and KeyValue, identical. The Cii in 202 uses a different letter
        /// case.
        /// </summary>
        [EnumValueData(Name = "CII", KeyValue = "CII")]
        CII = 192,
        /// <summary>
        /// Value 193. It shares the VoyageReporting prefix with 182 and 205.
        /// </summary>
        [EnumValueData(Name = "Voyage Reporting Fuel Correction", KeyValue = "VoyageReportingFuelCorrection")]
        VoyageReportingFuelCorrection = 193,
        /// <summary>
        /// Value 194. Name and KeyValue differ only by spaces.
        /// </summary>
        [EnumValueData(Name = "Statement And Proof", KeyValue = "StatementAndProof")]
        StatementAndProof = 194,
        /// <summary>
        /// It pairs with VoyageFuelConsumptionReason (196), and the two share every word but the
        /// last.
        /// </summary>
        [EnumValueData(Name = "Voyage Fuel Consumption Details", KeyValue = "VoyageFuelConsumptionDetails")]
        VoyageFuelConsumptionDetails = 195,
        /// <summary>
        /// Value 196. A prefix search on VoyageFuelConsumption also returns 195.
        /// </summary>
        [EnumValueData(Name = "Voyage Fuel Consumption Reason", KeyValue = "VoyageFuelConsumptionReason")]
        VoyageFuelConsumptionReason = 196,
        /// <summary>
        /// The plural Ports, value 197. No member here is named plain Port.
        /// </summary>
        [EnumValueData(Name = "Ports", KeyValue = "Ports")]
        Ports = 197,
        /// <summary>
        /// The plural of Voyage (181), numbered 198.
        /// </summary>
        [EnumValueData(Name = "Voyages", KeyValue = "Voyages")]
        Voyages = 198,
        /// <summary>
        /// This fuel change-over member follows SeaPassageFuelChangeOver (78) and
        /// PortCallFuelChangeOver (79) but is numbered 199.
        /// </summary>
        [EnumValueData(Name = "Port Stay Fuel Change Over", KeyValue = "PortStayFuelChangeOver")]
        PortStayFuelChangeOver = 199,
        /// <summary>
        /// It is distinct from PositionListActivity (3) because its KeyValue uses the short Pos
        /// form.
        /// </summary>
        [EnumValueData(Name = "Pos List Activity", KeyValue = "PosListActivity")]
        PosListActivity = 200,
        /// <summary>
        /// The underscore stays in the identifier and KeyValue, and Name replaces it with a space.
        /// The KeyValue of 262 begins with this one.
        /// </summary>
        [EnumValueData(Name = "Noon Report Fuel Consumption", KeyValue = "NoonReport_FuelConsumption")]
        NoonReport_FuelConsumption = 201,
        /// <summary>
        /// Cii is mixed case here but upper case in 192, 203 and 204, so ordinal comparisons treat
        /// them differently.
        /// </summary>
        [EnumValueData(Name = "Cii Fuel Correction Administration", KeyValue = "CiiFuelCorrectionAdministration")]
        CiiFuelCorrectionAdministration = 202,
        /// <summary>
        /// Value 203. It uses upper-case CII, as in 192 and 204.
        /// </summary>
        [EnumValueData(Name = "CII Attribute Adjustment Administration", KeyValue = "CIIAttributeAdjustmentAdministration")]
        CIIAttributeAdjustmentAdministration = 203,
        /// <summary>
        /// Value 204. Name and KeyValue differ only by spaces.
        /// </summary>
        [EnumValueData(Name = "CII Correction Remove", KeyValue = "CIICorrectionRemove")]
        CIICorrectionRemove = 204,
        /// <summary>
        /// Value 205. It is the third member whose KeyValue begins with VoyageReporting, after 182
        /// and 193.
        /// </summary>
        [EnumValueData(Name = "Voyage Reporting Guide", KeyValue = "VoyageReportingGuide")]
        VoyageReportingGuide = 205,
        /// <summary>
        /// A three-letter Name and KeyValue, identical, value 206.
        /// </summary>
        [EnumValueData(Name = "SSM", KeyValue = "SSM")]
        SSM = 206,
        /// <summary>
        /// It differs from OfficeMOCTaskPermit (92) only in the case of Moc. The identifiers are
        /// distinct in C#, and the KeyValues differ completely.
        /// </summary>
        [EnumValueData(Name = "Office Moc Task Permit", KeyValue = "OfficeMocTaskPermit")]
        OfficeMocTaskPermit = 207,
        /// <summary>
        /// It differs from OfficeMOCTaskBreakDown (91) in the case of Moc and of the d in
        /// Breakdown.
        /// </summary>
        [EnumValueData(Name = "Office Moc Task Breakdown", KeyValue = "OfficeMocTaskBreakdown")]
        OfficeMocTaskBreakdown = 208,
        /// <summary>
        /// Value 209. Name and KeyValue differ only by the space.
        /// </summary>
        [EnumValueData(Name = "Add Moc", KeyValue = "AddMoc")]
        AddMoc = 209,
        /// <summary>
        /// It keeps the upper-case OMOC in both strings, value 210.
        /// </summary>
        [EnumValueData(Name = "Master Check List OMOC General", KeyValue = "MasterCheckListOMOCGeneral")]
        MasterCheckListOMOCGeneral = 210,
        /// <summary>
        /// Value 211. Other members pairing Office with ManagementOfChange are 90 and 218.
        /// </summary>
        [EnumValueData(Name = "Office Management Of Change Permit Detail", KeyValue = "OfficeManagementOfChangePermitDetail")]
        OfficeManagementOfChangePermitDetail = 211,
        /// <summary>
        /// Office MOC members appear at 90–92 and across 207–218, and this one is the bare form.
        /// </summary>
        [EnumValueData(Name = "Office MOC", KeyValue = "OfficeMOC")]
        OfficeMOC = 212,
        /// <summary>
        /// It is distinct from OfficeMocTaskPermit (207), which has Moc in the middle.
        /// </summary>
        [EnumValueData(Name = "Office Task Permit", KeyValue = "OfficeTaskPermit")]
        OfficeTaskPermit = 213,
        /// <summary>
        /// Value 214. Name and KeyValue differ only by the space.
        /// </summary>
        [EnumValueData(Name = "MOC Summary", KeyValue = "MOCSummary")]
        MOCSummary = 214,
        /// <summary>
        /// The underscore is kept in identifier and KeyValue, and Name uses a space.
        /// </summary>
        [EnumValueData(Name = "OP MOC", KeyValue = "OP_MOC")]
        OP_MOC = 215,
        /// <summary>
        /// The plural Office Tasks, value 216, is distinct from the office task members 207 and
        /// 208.
        /// </summary>
        [EnumValueData(Name = "Office Tasks", KeyValue = "OfficeTasks")]
        OfficeTasks = 216,
        /// <summary>
        /// Value 217. Name and KeyValue differ only by spaces.
        /// </summary>
        [EnumValueData(Name = "Office MOC Tracking Settings", KeyValue = "OfficeMOCTrackingSettings")]
        OfficeMOCTrackingSettings = 217,
        /// <summary>
        /// Value 218. It adds MOC after the spelled-out ManagementOfChange.
        /// </summary>
        [EnumValueData(Name = "Office Management Of Change MOC", KeyValue = "OfficeManagementOfChangeMOC")]
        OfficeManagementOfChangeMOC = 218,
        /// <summary>
        /// An all-capitals KeyValue with underscores, value 219.
        /// </summary>
        [EnumValueData(Name = "MOC IMPLEMENTATION ATTACHMENTS", KeyValue = "MOC_IMPLEMENTATION_ATTACHMENTS")]
        MOC_IMPLEMENTATION_ATTACHMENTS = 219,
        /// <summary>
        /// An underscore separates the two parts in identifier and KeyValue, and Name uses spaces.
        /// </summary>
        [EnumValueData(Name = "Planned Maintenance Job Reference Documents", KeyValue = "PlannedMaintenance_JobReferenceDocuments")]
        PlannedMaintenance_JobReferenceDocuments = 220,
        /// <summary>
        /// Value 221. Name and KeyValue differ only by the space.
        /// </summary>
        [EnumValueData(Name = "Employee Profile", KeyValue = "EmployeeProfile")]
        EmployeeProfile = 221,
        /// <summary>
        /// It is distinct from OrderLine (51), EntityOrderLine (64) and RequisitionOrderLine (227).
        /// </summary>
        [EnumValueData(Name = "Entity Purchase Order Line", KeyValue = "EntityPurchaseOrderLine")]
        EntityPurchaseOrderLine = 222,
        /// <summary>
        /// A single-word member, value 223, with identical Name and KeyValue.
        /// </summary>
        [EnumValueData(Name = "Incoterms", KeyValue = "Incoterms")]
        Incoterms = 223,
        /// <summary>
        /// It differs from Purchasing (235) only in letter case, so a case-insensitive lookup on
        /// KeyValue matches both.
        /// </summary>
        [EnumValueData(Name = "PURCHASING", KeyValue = "PURCHASING")]
        PURCHASING = 224,
        /// <summary>
        /// Value 225. Name and KeyValue differ only by the space.
        /// </summary>
        [EnumValueData(Name = "Close Order", KeyValue = "CloseOrder")]
        CloseOrder = 225,
        /// <summary>
        /// Value 226. It is distinct from VesselTechnicalDocument (29).
        /// </summary>
        [EnumValueData(Name = "Tech Docs Attachments", KeyValue = "TechDocsAttachments")]
        TechDocsAttachments = 226,
        /// <summary>
        /// Value 227. It is one of several order-line members, along with 51, 64, 222 and 231.
        /// </summary>
        [EnumValueData(Name = "Requisition Order Line", KeyValue = "RequisitionOrderLine")]
        RequisitionOrderLine = 227,
        /// <summary>
        /// It is distinct from VesselSupplierQuote (52), whose KeyValue uses the prefixed numbered
        /// form.
        /// </summary>
        [EnumValueData(Name = "Supplier Quote", KeyValue = "SupplierQuote")]
        SupplierQuote = 228,
        /// <summary>
        /// The plural Suppliers, value 229, is distinct from VesselContractSupplier (68).
        /// </summary>
        [EnumValueData(Name = "Suppliers", KeyValue = "Suppliers")]
        Suppliers = 229,
        /// <summary>
        /// Value 230. It is distinct from WarehouseRecOrdLineDoc (76).
        /// </summary>
        [EnumValueData(Name = "Receive Orders", KeyValue = "ReceiveOrders")]
        ReceiveOrders = 230,
        /// <summary>
        /// Value 231. Name and KeyValue differ only by spaces.
        /// </summary>
        [EnumValueData(Name = "Purchasing Order Line Attachment", KeyValue = "PurchasingOrderLineAttachment")]
        PurchasingOrderLineAttachment = 231,
        /// <summary>
        /// Value 232. Name and KeyValue differ only by spaces.
        /// </summary>
        [EnumValueData(Name = "Shore To Ship", KeyValue = "ShoreToShip")]
        ShoreToShip = 232,
        /// <summary>
        /// Value 233. Name spaces the three words that KeyValue joins.
        /// </summary>
        [EnumValueData(Name = "Supplier Portal Maintenance", KeyValue = "SupplierPortalMaintenance")]
        SupplierPortalMaintenance = 233,
        /// <summary>
        /// Value 234. Its KeyValue begins with PurchaseOrder, so a prefix match on 236's KeyValue
        /// also returns it.
        /// </summary>
        [EnumValueData(Name = "Purchase Order Master Order Lines", KeyValue = "PurchaseOrderMasterOrderLines")]
        PurchaseOrderMasterOrderLines = 234,
        /// <summary>
        /// This is the mixed-case twin of PURCHASING (224), and only an exact-case comparison tells
        /// the two apart.
        /// </summary>
        [EnumValueData(Name = "Purchasing", KeyValue = "Purchasing")]
        Purchasing = 235,
        /// <summary>
        /// Value 236. It is distinct from PurchaseOrderMasterOrderLines (234), which extends the
        /// same text.
        /// </summary>
        [EnumValueData(Name = "Purchase Order", KeyValue = "PurchaseOrder")]
        PurchaseOrder = 236,
        /// <summary>
        /// The underscore is kept in identifier and KeyValue, and Name uses a space.
        /// </summary>
        [EnumValueData(Name = "Supporting Document", KeyValue = "Supporting_Document")]
        Supporting_Document = 237,
        /// <summary>
        /// Value 238. It is distinct from SupplierQuote (228) and SupplierPortalMaintenance (233).
        /// </summary>
        [EnumValueData(Name = "Supplier Order", KeyValue = "SupplierOrder")]
        SupplierOrder = 238,
        /// <summary>
        /// It uses the Catalogue spelling, like 34, 65 and 244, whereas CatalogSection (38) and
        /// PurchaseCatalogSubSection (243) use Catalog.
        /// </summary>
        [EnumValueData(Name = "Catalogue", KeyValue = "Catalogue")]
        Catalogue = 239,
        /// <summary>
        /// Value 240. Name and KeyValue differ only by the space.
        /// </summary>
        [EnumValueData(Name = "Procurement Posting", KeyValue = "ProcurementPosting")]
        ProcurementPosting = 240,
        /// <summary>
        /// It is distinct from Company (42) and CompanyCompliance (43).
        /// </summary>
        [EnumValueData(Name = "Company Maintainer", KeyValue = "CompanyMaintainer")]
        CompanyMaintainer = 241,
        /// <summary>
        /// Entity members also include 63–66, 113, 114 and 222, and this one is 242.
        /// </summary>
        [EnumValueData(Name = "Entity Catalogue Part", KeyValue = "EntityCataloguePart")]
        EntityCataloguePart = 242,
        /// <summary>
        /// It uses the Catalog spelling without the final ue, so a search on Catalogue misses it.
        /// </summary>
        [EnumValueData(Name = "Purchase Catalog Sub Section", KeyValue = "PurchaseCatalogSubSection")]
        PurchaseCatalogSubSection = 243,
        /// <summary>
        /// Value 244. Name and KeyValue differ only by spaces.
        /// </summary>
        [EnumValueData(Name = "Catalogue Item Section List", KeyValue = "CatalogueItemSectionList")]
        CatalogueItemSectionList = 244,
        /// <summary>
        /// It uses upper case with underscores, and Name uses spaces.
        /// </summary>
        [EnumValueData(Name = "ENTITY PROJECT MAINTAINER", KeyValue = "ENTITY_PROJECT_MAINTAINER")]
        ENTITY_PROJECT_MAINTAINER = 245,
        /// <summary>
        /// Value 246. Its KeyValue begins with Crew, as do those of 251, 252 and 259.
        /// </summary>
        [EnumValueData(Name = "Crew Expense", KeyValue = "CrewExpense")]
        CrewExpense = 246,
        /// <summary>
        /// Value 247. Name and KeyValue differ only by spaces.
        /// </summary>
        [EnumValueData(Name = "Cloud Crewing Counselling", KeyValue = "CloudCrewingCounselling")]
        CloudCrewingCounselling = 247,
        /// <summary>
        /// Name and KeyValue are the same all-capitals string with no separator, like
        /// DOCUMENTDETAILS (179).
        /// </summary>
        [EnumValueData(Name = "VESSELACCOUNTONBOARD", KeyValue = "VESSELACCOUNTONBOARD")]
        VESSELACCOUNTONBOARD = 248,
        /// <summary>
        /// Value 249. It is distinct from the account members 253 and 254.
        /// </summary>
        [EnumValueData(Name = "Account Information", KeyValue = "AccountInformation")]
        AccountInformation = 249,
        /// <summary>
        /// Value 250. Name and KeyValue differ only by spaces.
        /// </summary>
        [EnumValueData(Name = "Onboard Crew Transaction", KeyValue = "OnboardCrewTransaction")]
        OnboardCrewTransaction = 250,
        /// <summary>
        /// Value 251. Name and KeyValue differ only by spaces.
        /// </summary>
        [EnumValueData(Name = "Crew Monthly Wages", KeyValue = "CrewMonthlyWages")]
        CrewMonthlyWages = 251,
        /// <summary>
        /// CrewOnBoard (252) and CrewOnboard (259) differ only in the case of one letter in
        /// identifier, Name and KeyValue, so a case-insensitive lookup cannot tell them apart.
        /// </summary>
        [EnumValueData(Name = "Crew On Board", KeyValue = "CrewOnBoard")]
        CrewOnBoard = 252,
        /// <summary>
        /// PettyCashAccount contains CashAccount (254), so a substring search for CashAccount
        /// returns both.
        /// </summary>
        [EnumValueData(Name = "Petty Cash Account", KeyValue = "PettyCashAccount")]
        PettyCashAccount = 253,
        /// <summary>
        /// Value 254. Its KeyValue also appears inside that of 253.
        /// </summary>
        [EnumValueData(Name = "Cash Account", KeyValue = "CashAccount")]
        CashAccount = 254,
        /// <summary>
        /// OnboardPaymentCash (256) is a prefix of this KeyValue, so a prefix match on 256's
        /// KeyValue also returns 255.
        /// </summary>
        [EnumValueData(Name = "Onboard Payment Cash Currency", KeyValue = "OnboardPaymentCashCurrency")]
        OnboardPaymentCashCurrency = 255,
        /// <summary>
        /// Value 256. It is numbered after 255, whose KeyValue extends this one.
        /// </summary>
        [EnumValueData(Name = "Onboard Payment Cash", KeyValue = "OnboardPaymentCash")]
        OnboardPaymentCash = 256,
        /// <summary>
        /// A single-word member, value 257, with identical Name and KeyValue.
        /// </summary>
        [EnumValueData(Name = "Crew", KeyValue = "Crew")]
        Crew = 257,
        /// <summary>
        /// A single-word member with identical Name and KeyValue, value 258.
        /// </summary>
        [EnumValueData(Name = "Payslips", KeyValue = "Payslips")]
        Payslips = 258,
        /// <summary>
        /// This is the lower-case b twin of CrewOnBoard (252).
        /// </summary>
        [EnumValueData(Name = "Crew Onboard", KeyValue = "CrewOnboard")]
        CrewOnboard = 259,
        /// <summary>
        /// Value 260. It is distinct from PerformanceAppraisal (37).
        /// </summary>
        [EnumValueData(Name = "Appraisal", KeyValue = "Appraisal")]
        Appraisal = 260,
        /// <summary>
        /// Name keeps the abbreviations spaced, and KeyValue joins them.
        /// </summary>
        [EnumValueData(Name = "Vsl OB Crew Profile Certificate Edit", KeyValue = "VslOBCrewProfileCertificateEdit")]
        VslOBCrewProfileCertificateEdit = 261,
        /// <summary>
        /// This is the last member and has no trailing comma, so adding a member needs one here.
        /// The next free value is 263.
        /// </summary>
        [EnumValueData(Name = "Noon Report Fuel Consumption Correction Transit Data", KeyValue = "NoonReport_FuelConsumptionCorrectionTransitData")]
        NoonReport_FuelConsumptionCorrectionTransitData = 262

        

    }

}
