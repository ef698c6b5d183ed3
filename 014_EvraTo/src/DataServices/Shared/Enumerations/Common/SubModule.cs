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

        

    }

}
