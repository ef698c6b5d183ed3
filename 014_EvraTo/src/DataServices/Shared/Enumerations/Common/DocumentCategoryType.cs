/*
 * Lists the document categories the data services recognise. Each enum member is paired with an
 * EnumValueData attribute that carries a display Name and a KeyValue string, and the member also
 * holds an implicit int value. The keys mix three forms: GLAS-prefixed codes, two MRCT-prefixed
 * codes, and, from PLANNED_MAINTENANCE_AND_DRILLS_AND_CAMPAIGNS onward, plain text. The int value,
 * the KeyValue and the Name do not follow one another, so none of them can be worked out from
 * another. Code that stores or compares a category has to pick one of the three and use it
 * consistently.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// No member has an explicit number, so the compiler numbers them from 0 in declaration order.
    /// Certificates is 0, and OBCrewDocument, the 165th member, is 164. Inserting or reordering a
    /// member shifts the int value of every member after it, which changes what any stored or
    /// serialised int maps back to. Appending at the end leaves existing values untouched.
    /// </summary>
    public enum DocumentCategoryType
    {
        /// <summary>
        /// For the first 24 members the GLAS key runs from 00000001 to 00000024 in step with
        /// declaration order, so in this stretch the key digits equal the int value plus one. For
        /// example, Manual is 8 and carries GLAS00000009.
        /// </summary>
        [EnumValueData(Name = "Certificates", KeyValue = "GLAS00000001")]
        Certificates,
        [EnumValueData(Name = "General Arrangement", KeyValue = "GLAS00000002")]
        GeneralArrangement,
        [EnumValueData(Name = "LOP", KeyValue = "GLAS00000003")]
        LOP,
        [EnumValueData(Name = "BDN", KeyValue = "GLAS00000004")]
        BDN,
        [EnumValueData(Name = "General Documentation", KeyValue = "GLAS00000005")]
        GeneralDocumentation,
        [EnumValueData(Name = "Work Order", KeyValue = "GLAS00000006")]
        WorkOrder,
        [EnumValueData(Name = "Report Work Done", KeyValue = "GLAS00000007")]
        ReportWorkDone,
        [EnumValueData(Name = "Specification", KeyValue = "GLAS00000008")]
        Specification,
        /// <summary>
        /// The Name is wider than the identifier: the member Manual shows as
        /// Manual/Drawing/Procedure Document, so searching the Name for the identifier text alone
        /// finds only part of it.
        /// </summary>
        [EnumValueData(Name = "Manual/Drawing/Procedure Document", KeyValue = "GLAS00000009")]
        Manual,
        [EnumValueData(Name = "Training Document", KeyValue = "GLAS00000010")]
        TrainingDocument,
        [EnumValueData(Name = "Other", KeyValue = "GLAS00000011")]
        Other,
        [EnumValueData(Name = "Permits", KeyValue = "GLAS00000012")]
        Permits,
        [EnumValueData(Name = "Component Image", KeyValue = "GLAS00000013")]
        ComponentImage,
        [EnumValueData(Name = "Task Document", KeyValue = "GLAS00000014")]
        TaskDocument,
        [EnumValueData(Name = "Service Letter", KeyValue = "GLAS00000015")]
        ServiceLetter,
        [EnumValueData(Name = "Maker Manual", KeyValue = "GLAS00000016")]
        MakerManual,
        [EnumValueData(Name = "CBM", KeyValue = "GLAS00000017")]
        CBM,
        [EnumValueData(Name = "Work Done Image", KeyValue = "GLAS00000018")]
        WorkDoneImage,
        [EnumValueData(Name = "Maker's Form", KeyValue = "GLAS00000019")]
        MakersForm,
        [EnumValueData(Name = "Service Note", KeyValue = "GLAS00000020")]
        ServiceNote,
        [EnumValueData(Name = "Delivery Note", KeyValue = "GLAS00000021")]
        DeliveryNote,
        [EnumValueData(Name = "Service Report", KeyValue = "GLAS00000022")]
        ServiceReport,
        [EnumValueData(Name = "Freight Order", KeyValue = "GLAS00000023")]
        FreightOrder,
        [EnumValueData(Name = "Purch Order", KeyValue = "GLAS00000024")]
        PurchOrder,
        /// <summary>
        /// The key jumps from GLAS00000024 to GLAS00000040 here, while the int value only moves
        /// from 23 to 24. From this member on, the int value no longer tracks the key digits.
        /// </summary>
        [EnumValueData(Name = "Reschedule MOC Guidelines", KeyValue = "GLAS00000040")]
        RescheduleMOCGuidelines,
        [EnumValueData(Name = "Material Declaration", KeyValue = "GLAS00000041")]
        MaterialDeclaration,
        [EnumValueData(Name = "Supplier Document of Compliance", KeyValue = "GLAS00000042")]
        SupplierDocumentofCompliance,
        [EnumValueData(Name = "Vessel Image", KeyValue = "GLAS00000043")]
        VesselImage,
        [EnumValueData(Name = "Cover Image", KeyValue = "GLAS00000044")]
        CoverImage,
        /// <summary>
        /// Another gap: CoverImage above holds GLAS00000044 and this member holds GLAS00000059,
        /// with no key in between used in this enum.
        /// </summary>
        [EnumValueData(Name = "Verified Document", KeyValue = "GLAS00000059")]
        VerifiedDocument,
        [EnumValueData(Name = "Receipt of Order", KeyValue = "GLAS00000060")]
        ReceiptOfOrder,
        [EnumValueData(Name = "Management Dates Guideline", KeyValue = "GLAS00000061")]
        ManagementDatesGuideline,
        [EnumValueData(Name = "Emission & GHG Guidance Document", KeyValue = "GLAS00000062")]
        EmissionAndGHGGuidanceDocument,
        [EnumValueData(Name = "Port Alert Guideline", KeyValue = "GLAS00000063")]
        PortAlertGuideline,
        [EnumValueData(Name = "Bunkering Guidelines", KeyValue = "GLAS00000064")]
        BunkeringGuideline,
        [EnumValueData(Name = "Sentinel Category Guidance Document", KeyValue = "GLAS00000065")]
        SentinelCategoryGuidanceDocument,
        [EnumValueData(Name = "Sentinel Overview Guidance Document", KeyValue = "GLAS00000066")]
        SentinelOverviewGuidanceDocument,
        [EnumValueData(Name = "Equipment Performance Report", KeyValue = "GLAS00000067")]
        EquipmentPerformanceReport,
        /// <summary>
        /// WorkBasketGuidanceDocument takes GLAS00000069, while GLAS00000068 belongs to PCInventory
        /// further down. In this stretch the keys are not in declaration order.
        /// </summary>
        [EnumValueData(Name = "Work Basket Guidance Document", KeyValue = "GLAS00000069")]
        WorkBasketGuidanceDocument,
        [EnumValueData(Name = "RSQ019 Form", KeyValue = "GLAS00000073")]
        RSQ019Form,
        [EnumValueData(Name = "Shipsure Approval Certificate", KeyValue = "GLAS00000079")]
        ShipsureApprovalCertificate,
        /// <summary>
        /// PCInventory sits at int value 41 but carries GLAS00000068, lower than the GLAS00000079
        /// just above it. The next three, SEEMPPlan, EUMRV and IMODCS, hold 75, 76 and 74 in that
        /// order. Sorting members by int value therefore does not sort them by key.
        /// </summary>
        [EnumValueData(Name = "PC Inventory", KeyValue = "GLAS00000068")]
        PCInventory,
        [EnumValueData(Name = "SEEMP Plan", KeyValue = "GLAS00000075")]
        SEEMPPlan,
        [EnumValueData(Name = "EUMRV", KeyValue = "GLAS00000076")]
        EUMRV,
        [EnumValueData(Name = "IMODCS", KeyValue = "GLAS00000074")]
        IMODCS,
        [EnumValueData(Name = "Network Diagrams", KeyValue = "GLAS00000080")]
        NetworkDiagrams,
        [EnumValueData(Name = "VSAT contracts", KeyValue = "GLAS00000081")]
        VSATContracts,
        [EnumValueData(Name = "Vessel Visit Job Card Template", KeyValue = "GLAS00000082")]
        VesselVisitJobCardTemplate,
        [EnumValueData(Name = "Fluid Analysis Report", KeyValue = "GLAS00000083")]
        FluidAnalysisReport,
        /// <summary>
        /// The identifier Authorisation and its Name Order Authorisation differ, as do EDN and
        /// Electricity Delivery Note (EDN) further down. A lookup by identifier text will not match
        /// these Names.
        /// </summary>
        [EnumValueData(Name = "Order Authorisation", KeyValue = "GLAS00000084")]
        Authorisation,
        [EnumValueData(Name = "VOI Guidance", KeyValue = "GLAS00000086")]
        VOIGuidance,
        [EnumValueData(Name = "Nature of incident", KeyValue = "GLAS00000087")]
        NatureOfIncident,
        [EnumValueData(Name = "Effect on vessel", KeyValue = "GLAS00000088")]
        EffectOnVessel,
        [EnumValueData(Name = "Repairs required", KeyValue = "GLAS00000089")]
        RepairsRequired,
        [EnumValueData(Name = "Evidence of Distance Travelled", KeyValue = "GLAS00000097")]
        EvidenceDistanceTravelled,
        [EnumValueData(Name = "Evidence of Consumption", KeyValue = "GLAS00000098")]
        EvidenceConsumption,
        [EnumValueData(Name = "Other Evidence", KeyValue = "GLAS00000099")]
        OtherEvidence,
        [EnumValueData(Name = "Consumption Guidelines", KeyValue = "GLAS00000100")]
        ConsumptionGuidelines,
        [EnumValueData(Name = "Condition of Class Guidance Document", KeyValue = "GLAS00000109")]
        ConditionOfClassGuidanceDocument,
        [EnumValueData(Name = "Condition Of Class Certificate", KeyValue = "GLAS00000117")]
        ConditionOfClassCertificate,
        [EnumValueData(Name = "Flag Dispensation/Equivalence Certificate", KeyValue = "GLAS00000118")]
        FlagDispensationEquivalenceCertificate,
        [EnumValueData(Name = "Shop Test", KeyValue = "GLAS00000123")]
        ShopTest,
        [EnumValueData(Name = "Sea Trail", KeyValue = "GLAS00000124")]
        SeaTrail,
        [EnumValueData(Name = "Voyage Reporting Guidance Document", KeyValue = "GLAS00000125")]
        VoyageReportingGuidanceDocument,
        [EnumValueData(Name = "Inco Term Guidance Document", KeyValue = "GLAS00000126")]
        IncoTermGuidanceDocument,
        [EnumValueData(Name = "Proof of Sustainability", KeyValue = "GLAS00000127")]
        ProofOfSustainability,
        [EnumValueData(Name = "Electricity Delivery Note (EDN)", KeyValue = "GLAS00000128")]
        EDN,
        /// <summary>
        /// OperationalRiskAnalyzerGuidanceDocument (GLAS00000131) is declared before DGOverview
        /// (GLAS00000130), another place where key order and declaration order disagree.
        /// </summary>
        [EnumValueData(Name = "Operational Risk Analyzer Guidance Document", KeyValue = "GLAS00000131")]
        OperationalRiskAnalyzerGuidanceDocument,
        [EnumValueData(Name = "DG Overview", KeyValue = "GLAS00000130")]
        DGOverview,
        [EnumValueData(Name = "Inventory Image", KeyValue = "GLAS00000132")]
        InventoryImage,
        [EnumValueData(Name = "RENTEVIA Equipment Image", KeyValue = "GLAS00000133")]
        RENTEVIAEquipmentImage,
        [EnumValueData(Name = "Defect Manager", KeyValue = "GLAS00000139")]
        DefectManager,
        [EnumValueData(Name = "Fleet Manager & Superintendent Dashboard", KeyValue = "GLAS00000140")]
        FleetManagerAndSuperintendentDashboard,
        /// <summary>
        /// These two members use an MRCT prefix instead of GLAS, so a check that only accepts keys
        /// starting with GLAS would reject them. OrderConfirmation right after returns to the GLAS
        /// form with GLAS00000142.
        /// </summary>
        [EnumValueData(Name = "HazOcc Help Guidelines", KeyValue = "MRCT00000001")]
        HazOccHelpGuidelines,
        [EnumValueData(Name = "Port and Country Alert Guideline", KeyValue = "MRCT00000002")]
        PortAndCountryAlertGuideline,
        [EnumValueData(Name = "Order Confirmation", KeyValue = "GLAS00000142")]
        OrderConfirmation,
        /// <summary>
        /// From this member to the end, every KeyValue is text identical to the member identifier,
        /// so for these members Enum.ToString() returns the same string as KeyValue. For the GLAS
        /// and MRCT members above it does not: Certificates.ToString() gives Certificates, while
        /// its key is GLAS00000001.
        /// </summary>
        [EnumValueData(Name = "PLANNED MAINTENANCE AND DRILLS AND CAMPAIGNS", KeyValue = "PLANNED_MAINTENANCE_AND_DRILLS_AND_CAMPAIGNS")]
        PLANNED_MAINTENANCE_AND_DRILLS_AND_CAMPAIGNS,
        [EnumValueData(Name = "Superintendent Dash Board Guidance Document", KeyValue = "SuperintendentDashBoardGuidanceDocument")]
        SuperintendentDashBoardGuidanceDocument,
        [EnumValueData(Name = "Alert Maintainer", KeyValue = "AlertMaintainer")]
        AlertMaintainer,
        [EnumValueData(Name = "Component Library", KeyValue = "ComponentLibrary")]
        ComponentLibrary,
        [EnumValueData(Name = "Machinery", KeyValue = "Machinery")]
        Machinery,
        [EnumValueData(Name = "Port Alert", KeyValue = "PortAlert")]
        PortAlert,
        [EnumValueData(Name = "Country Alert", KeyValue = "CountryAlert")]
        CountryAlert,
        /// <summary>
        /// Attachment here and ATTACHMENT further down differ only in letter case, in identifier,
        /// Name and KeyValue alike. The same holds for OfficeMoc and OfficeMOC, and for SDoc and
        /// Sdoc. A comparison that ignores case sees each pair as equal, so only a case-sensitive
        /// lookup tells them apart.
        /// </summary>
        [EnumValueData(Name = "Attachment", KeyValue = "Attachment")]
        Attachment,
        [EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
        Vessel,
        [EnumValueData(Name = "Form", KeyValue = "Form")]
        Form,
        [EnumValueData(Name = "Document", KeyValue = "Document")]
        Document,
        [EnumValueData(Name = "Crew", KeyValue = "Crew")]
        Crew,
        [EnumValueData(Name = "Guidance", KeyValue = "Guidance")]
        Guidance,
        [EnumValueData(Name = "Standard", KeyValue = "Standard")]
        Standard,
        [EnumValueData(Name = "Links", KeyValue = "Links")]
        Links,
        [EnumValueData(Name = "Drill", KeyValue = "Drill")]
        Drill,
        [EnumValueData(Name = "Single File", KeyValue = "SingleFile")]
        SingleFile,
        [EnumValueData(Name = "Sentinel", KeyValue = "Sentinel")]
        Sentinel,
        [EnumValueData(Name = "Company File Details", KeyValue = "CompanyFileDetails")]
        CompanyFileDetails,
        [EnumValueData(Name = "Document Manager", KeyValue = "DocumentManager")]
        DocumentManager,
        [EnumValueData(Name = "Controlled", KeyValue = "Controlled")]
        Controlled,
        [EnumValueData(Name = "Main", KeyValue = "Main")]
        Main,
        [EnumValueData(Name = "File Path Attachments", KeyValue = "FilePath_Attachments")]
        FilePath_Attachments,
        [EnumValueData(Name = "Management Of Change", KeyValue = "ManagementOfChange")]
        ManagementOfChange,
        [EnumValueData(Name = "Permit To Work", KeyValue = "PermitToWork")]
        PermitToWork,
        /// <summary>
        /// ATTACHMENT has int value 101 and Attachment has 83, so the two stay distinct as ints
        /// even though their text forms differ only in case.
        /// </summary>
        [EnumValueData(Name = "ATTACHMENT", KeyValue = "ATTACHMENT")]
        ATTACHMENT,
        [EnumValueData(Name = "MOC", KeyValue = "MOC")]
        MOC,
        [EnumValueData(Name = "MOC Manual", KeyValue = "MOCManual")]
        MOCManual,
        [EnumValueData(Name = "Training", KeyValue = "Training")]
        Training,
        [EnumValueData(Name = "Manuals Drawings", KeyValue = "ManualsDrawings")]
        ManualsDrawings,
        [EnumValueData(Name = "Others", KeyValue = "Others")]
        Others,
        [EnumValueData(Name = "Manuals And Drawings", KeyValue = "ManualsAndDrawings")]
        ManualsAndDrawings,
        [EnumValueData(Name = "Endorsement ISM Official Other", KeyValue = "Endorsement_ISMOfficial_Other")]
        Endorsement_ISMOfficial_Other,
        [EnumValueData(Name = "Management Of Change Drawings And Manuals", KeyValue = "ManagementOfChangeDrawingsAndManuals")]
        ManagementOfChangeDrawingsAndManuals,
        [EnumValueData(Name = "Management Of Change Training", KeyValue = "ManagementOfChangeTraining")]
        ManagementOfChangeTraining,
        [EnumValueData(Name = "Manual Drawing", KeyValue = "ManualDrawing")]
        ManualDrawing,
        [EnumValueData(Name = "Training Material", KeyValue = "TrainingMaterial")]
        TrainingMaterial,
        [EnumValueData(Name = "Evidence Document", KeyValue = "EvidenceDocument")]
        EvidenceDocument,
        [EnumValueData(Name = "DOC CAT DAATT", KeyValue = "DOC_CAT_DAATT")]
        DOC_CAT_DAATT,
        [EnumValueData(Name = "Port Logsheettrack", KeyValue = "PortLogsheettrack")]
        PortLogsheettrack,
        [EnumValueData(Name = "Port Flow Meter Readings", KeyValue = "PortFlowMeterReadings")]
        PortFlowMeterReadings,
        [EnumValueData(Name = "Port Evidence", KeyValue = "PortEvidence")]
        PortEvidence,
        [EnumValueData(Name = "ME Distance Travelled Doc", KeyValue = "ME_DistanceTravelledDoc")]
        ME_DistanceTravelledDoc,
        [EnumValueData(Name = "ME Evidence Of ME Consumption Doc", KeyValue = "ME_EvidenceOfMEConsumptionDoc")]
        ME_EvidenceOfMEConsumptionDoc,
        [EnumValueData(Name = "ME Other Doc", KeyValue = "ME_OtherDoc")]
        ME_OtherDoc,
        [EnumValueData(Name = "Distance Travelled Document", KeyValue = "DistanceTravelledDocument")]
        DistanceTravelledDocument,
        [EnumValueData(Name = "Fuel Flow Document", KeyValue = "FuelFlowDocument")]
        FuelFlowDocument,
        [EnumValueData(Name = "Supporting Document", KeyValue = "SupportingDocument")]
        SupportingDocument,
        [EnumValueData(Name = "Crg Tnk Distance Travel Document", KeyValue = "CrgTnkDistanceTravelDocument")]
        CrgTnkDistanceTravelDocument,
        [EnumValueData(Name = "Crg Tnk Consumption Document", KeyValue = "CrgTnkConsumptionDocument")]
        CrgTnkConsumptionDocument,
        [EnumValueData(Name = "Crg Tnk Other Evidence Document", KeyValue = "CrgTnkOtherEvidenceDocument")]
        CrgTnkOtherEvidenceDocument,
        [EnumValueData(Name = "Port Call", KeyValue = "Port_Call")]
        Port_Call,
        [EnumValueData(Name = "Voyage Documentation", KeyValue = "VoyageDocumentation")]
        VoyageDocumentation,
        [EnumValueData(Name = "Module Category", KeyValue = "ModuleCategory")]
        ModuleCategory,
        [EnumValueData(Name = "Office Moc", KeyValue = "OfficeMoc")]
        OfficeMoc,
        [EnumValueData(Name = "MOC Task Permit Linked Synergy Doc", KeyValue = "MOCTaskPermitLinkedSynergyDoc")]
        MOCTaskPermitLinkedSynergyDoc,
        [EnumValueData(Name = "Internal", KeyValue = "Internal")]
        Internal,
        [EnumValueData(Name = "Office Task Permit", KeyValue = "OfficeTaskPermit")]
        OfficeTaskPermit,
        /// <summary>
        /// OfficeMOC is 134 and OfficeMoc is 130. Their KeyValues, OfficeMOC and OfficeMoc, are
        /// distinct strings only under case-sensitive comparison.
        /// </summary>
        [EnumValueData(Name = "Office MOC", KeyValue = "OfficeMOC")]
        OfficeMOC,
        [EnumValueData(Name = "MOC Manual Drawings", KeyValue = "MOCManualDrawings")]
        MOCManualDrawings,
        [EnumValueData(Name = "MOC Training Requirement Details", KeyValue = "MOCTrainingRequirementDetails")]
        MOCTrainingRequirementDetails,
        [EnumValueData(Name = "MOC Other", KeyValue = "MOCOther")]
        MOCOther,
        [EnumValueData(Name = "OP MOC MANUAL GENRAL COMPONENT DRAWING CATALOGUE", KeyValue = "OP_MOC_MANUAL_GENRAL_COMPONENT_DRAWING_CATALOGUE")]
        OP_MOC_MANUAL_GENRAL_COMPONENT_DRAWING_CATALOGUE,
        [EnumValueData(Name = "OP MOC TRAINING MANUAL", KeyValue = "OP_MOC_TRAINING_MANUAL")]
        OP_MOC_TRAINING_MANUAL,
        [EnumValueData(Name = "Office Manuals Drawings", KeyValue = "OfficeManualsDrawings")]
        OfficeManualsDrawings,
        [EnumValueData(Name = "Office Trainings", KeyValue = "OfficeTrainings")]
        OfficeTrainings,
        [EnumValueData(Name = "MOC REFERENCE DOCUMENTS", KeyValue = "MOC_REFERENCE_DOCUMENTS")]
        MOC_REFERENCE_DOCUMENTS,
        [EnumValueData(Name = "MOC TRAINING DOCUMENTS", KeyValue = "MOC_TRAINING_DOCUMENTS")]
        MOC_TRAINING_DOCUMENTS,
        [EnumValueData(Name = "Certificate Certificate", KeyValue = "CertificateCertificate")]
        CertificateCertificate,
        [EnumValueData(Name = "MANUAL DOCUMENT", KeyValue = "MANUAL_DOCUMENT")]
        MANUAL_DOCUMENT,
        /// <summary>
        /// The Name TRAINING DOCUMENT differs only in case from TrainingDocument's Name, Training
        /// Document, while their keys differ outright: TRAINING_DOCUMENT versus GLAS00000010. A
        /// Name lookup that ignores case therefore cannot choose between the two.
        /// </summary>
        [EnumValueData(Name = "TRAINING DOCUMENT", KeyValue = "TRAINING_DOCUMENT")]
        TRAINING_DOCUMENT,
        [EnumValueData(Name = "Ship To Shore Purchase Request Files", KeyValue = "ShipToShorePurchaseRequestFiles")]
        ShipToShorePurchaseRequestFiles,
        [EnumValueData(Name = "General Documents", KeyValue = "GeneralDocuments")]
        GeneralDocuments,
        [EnumValueData(Name = "Purchasing Specifications", KeyValue = "PurchasingSpecifications")]
        PurchasingSpecifications,
        [EnumValueData(Name = "Purchase Exceeding Budget", KeyValue = "PurchaseExceedingBudget")]
        PurchaseExceedingBudget,
        [EnumValueData(Name = "Guarantee", KeyValue = "Guarantee")]
        Guarantee,
        [EnumValueData(Name = "Purchasing", KeyValue = "Purchasing")]
        Purchasing,
        [EnumValueData(Name = "Job Order Document", KeyValue = "JobOrderDocument")]
        JobOrderDocument,
        [EnumValueData(Name = "Purchase Order Document", KeyValue = "PurchaseOrderDocument")]
        PurchaseOrderDocument,
        [EnumValueData(Name = "DG Guidance Document", KeyValue = "DGGuidanceDocument")]
        DGGuidanceDocument,
        /// <summary>
        /// SDoc is 156 and Sdoc is 157. Their Names, S Doc and Sdoc, do differ, but their KeyValues
        /// differ only in the case of one letter.
        /// </summary>
        [EnumValueData(Name = "S Doc", KeyValue = "SDoc")]
        SDoc,
        [EnumValueData(Name = "Sdoc", KeyValue = "Sdoc")]
        Sdoc,
        [EnumValueData(Name = "MD", KeyValue = "MD")]
        MD,
        [EnumValueData(Name = "Supplier DG Guidance", KeyValue = "SupplierDGGuidance")]
        SupplierDGGuidance,
        [EnumValueData(Name = "DG Notes", KeyValue = "DGNotes")]
        DGNotes,
        [EnumValueData(Name = "Inco Term Hint", KeyValue = "IncoTermHint")]
        IncoTermHint,
        [EnumValueData(Name = "PURCHASEORDER APPROXIMATEWEIGHT", KeyValue = "PURCHASEORDER_APPROXIMATEWEIGHT")]
        PURCHASEORDER_APPROXIMATEWEIGHT,
        [EnumValueData(Name = "PURCHASEORDER DANGEROUSGOODS", KeyValue = "PURCHASEORDER_DANGEROUSGOODS")]
        PURCHASEORDER_DANGEROUSGOODS,
        /// <summary>
        /// This is the last member, with int value 164. It has no trailing comma, so a member
        /// appended after it needs a comma added here.
        /// </summary>
        [EnumValueData(Name = "OB Crew Document", KeyValue = "OBCrewDocument")]
        OBCrewDocument
    }
}
