/*
 * Lists the categories a stored document can be filed under, each with a display name and a string
 * key. No member sets a value, so each integer is the member's position, from Supporting (0) to
 * VoyageReporting_FuelConsumptionCorrectionTransitData (260). Each key is the member name as
 * written, and the display name mostly spells it out with spaces at underscores and before
 * capitals. Inserting or removing a member shifts the integer of every member after it while its
 * key stays the same, so an integer saved earlier would then name a different member.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Document
{
    /// <summary>
    /// The Document Category.
    /// </summary>
    public enum DocumentCategory
    {
        /// <summary>
        /// As the first member, Supporting is the default value (0), so an unset category reads as
        /// Supporting, not as None.
        /// </summary>
        [EnumValueData(Name = "Supporting", KeyValue = "Supporting")]
        Supporting,

        /// <summary>
        /// Dril (1) and the drill members near it, such as CampaignDrill (4) and DRILL_CAMPAIGN
        /// (10), are separate categories, each with its own key.
        /// </summary>
        [EnumValueData(Name = "Dril", KeyValue = "Dril")]
        Dril,

        [EnumValueData(Name = "Campaigns", KeyValue = "Campaigns")]
        Campaigns,

        [EnumValueData(Name = "Campaign Drill Detail", KeyValue = "CampaignDrillDetail")]
        CampaignDrillDetail,

        [EnumValueData(Name = "Campaign Drill", KeyValue = "CampaignDrill")]
        CampaignDrill,

        /// <summary>
        /// In DAC_DrillCampStepAttachments (7) each underscore becomes a space and each capital
        /// starts a word, while the capital run "DAC" stays whole, giving "DAC Drill Camp Step
        /// Attachments".
        /// </summary>
        [EnumValueData(Name = "DAC Drill Camp Step Attachments", KeyValue = "DAC_DrillCampStepAttachments")]
        DAC_DrillCampStepAttachments,

        [EnumValueData(Name = "DAC Drill Campaign Attachments", KeyValue = "DAC_DrillCampaignAttachments")]
        DAC_DrillCampaignAttachments,

        [EnumValueData(Name = "DCD", KeyValue = "DCD")]
        DCD,

        [EnumValueData(Name = "Drill And Campaign", KeyValue = "DrillAndCampaign")]
        DrillAndCampaign,

        /// <summary>
        /// In DrillNTestCampaigns (9) the lone capital "N" becomes a word of its own, giving "Drill
        /// N Test Campaigns".
        /// </summary>
        [EnumValueData(Name = "Drill N Test Campaigns", KeyValue = "DrillNTestCampaigns")]
        DrillNTestCampaigns,

        /// <summary>
        /// DRILL_CAMPAIGN (10), DrillCampaign (105) and VSL_DrillCampaign (109) hold the same words
        /// with different case or prefixes; their keys differ, so each is its own category.
        /// </summary>
        [EnumValueData(Name = "DRILL CAMPAIGN", KeyValue = "DRILL_CAMPAIGN")]
        DRILL_CAMPAIGN,

        [EnumValueData(Name = "Vessel Drills Campaigns", KeyValue = "Vessel_Drills_Campaigns")]
        Vessel_Drills_Campaigns,

        [EnumValueData(Name = "Drill And Campaign Vessel History Document", KeyValue = "DrillAndCampaignVesselHistoryDocument")]
        DrillAndCampaignVesselHistoryDocument,

        /// <summary>
        /// In VMasterREADMethodology (13) the capital run "READ" stays whole in the display name,
        /// "V Master READ Methodology", while the lone "V" is split off.
        /// </summary>
        [EnumValueData(Name = "V Master READ Methodology", KeyValue = "VMasterREADMethodology")]
        VMasterREADMethodology,

        [EnumValueData(Name = "Attached Files", KeyValue = "AttachedFiles")]
        AttachedFiles,

        [EnumValueData(Name = "Risk Assessment Attachment", KeyValue = "RiskAssessmentAttachment")]
        RiskAssessmentAttachment,

        /// <summary>
        /// A trailing capital run stays whole, so PayScaleHeaderCBA (16) reads "Pay Scale Header
        /// CBA", as CrewContractCBA (33) reads "Crew Contract CBA".
        /// </summary>
        [EnumValueData(Name = "Pay Scale Header CBA", KeyValue = "PayScaleHeaderCBA")]
        PayScaleHeaderCBA,

        [EnumValueData(Name = "Personal Services", KeyValue = "PersonalServices")]
        PersonalServices,

        /// <summary>
        /// Attachments (18) and Attachment (249) differ only by the final s, so only a full
        /// comparison of the key picks the right one.
        /// </summary>
        [EnumValueData(Name = "Attachments", KeyValue = "Attachments")]
        Attachments,

        [EnumValueData(Name = "Contracts", KeyValue = "Contracts")]
        Contracts,

        [EnumValueData(Name = "Release Note", KeyValue = "ReleaseNote")]
        ReleaseNote,

        [EnumValueData(Name = "Waivers", KeyValue = "Waivers")]
        Waivers,

        /// <summary>
        /// Crew (22) is one of many crew-named members, such as CrewDocument (43) and CrewDocuments
        /// (240), each with its own key and integer.
        /// </summary>
        [EnumValueData(Name = "Crew", KeyValue = "Crew")]
        Crew,

        [EnumValueData(Name = "Crew Cv", KeyValue = "CrewCv")]
        CrewCv,

        /// <summary>
        /// In LineupAttachment3Or4 (24) the digits stay joined to the word before them, "Lineup
        /// Attachment3 Or4", since breaks fall before capitals and not before digits.
        /// </summary>
        [EnumValueData(Name = "Lineup Attachment3 Or4", KeyValue = "LineupAttachment3Or4")]
        LineupAttachment3Or4,

        /// <summary>
        /// CrewMedical (25), MedicalCertifications (36) and Medical (50) are three distinct
        /// categories with distinct keys.
        /// </summary>
        [EnumValueData(Name = "Crew Medical", KeyValue = "CrewMedical")]
        CrewMedical,

        [EnumValueData(Name = "Temp Passport", KeyValue = "TempPassport")]
        TempPassport,

        [EnumValueData(Name = "Crew Image", KeyValue = "CrewImage")]
        CrewImage,

        [EnumValueData(Name = "Crew Recruitment Tracking", KeyValue = "CrewRecruitmentTracking")]
        CrewRecruitmentTracking,

        [EnumValueData(Name = "Crew Application Form", KeyValue = "CrewApplicationForm")]
        CrewApplicationForm,

        [EnumValueData(Name = "Employee Record", KeyValue = "EmployeeRecord")]
        EmployeeRecord,

        [EnumValueData(Name = "CRA", KeyValue = "CRA")]
        CRA,

        [EnumValueData(Name = "Generic Contract Template", KeyValue = "GenericContractTemplate")]
        GenericContractTemplate,

        [EnumValueData(Name = "Crew Contract CBA", KeyValue = "CrewContractCBA")]
        CrewContractCBA,

        /// <summary>
        /// Document (34) and Documents (157) differ only by the final s; their integers sit far
        /// apart.
        /// </summary>
        [EnumValueData(Name = "Document", KeyValue = "Document")]
        Document,

        /// <summary>
        /// CrewLineup (35) and Lineup (72) are separate categories with their own keys.
        /// </summary>
        [EnumValueData(Name = "Crew Lineup", KeyValue = "CrewLineup")]
        CrewLineup,

        [EnumValueData(Name = "Medical Certifications", KeyValue = "MedicalCertifications")]
        MedicalCertifications,

        [EnumValueData(Name = "Crew Cadet Tracking", KeyValue = "CrewCadetTracking")]
        CrewCadetTracking,

        /// <summary>
        /// CrewPayslips (38) is apart from Payslip (251), PayrollAPSPayslip (253),
        /// GrossPayrollPayslip (255) and PayrollCrewPayslip (256); each has its own key.
        /// </summary>
        [EnumValueData(Name = "Crew Payslips", KeyValue = "CrewPayslips")]
        CrewPayslips,

        [EnumValueData(Name = "Crew Attachments", KeyValue = "CrewAttachments")]
        CrewAttachments,

        [EnumValueData(Name = "Interview Form", KeyValue = "InterviewForm")]
        InterviewForm,

        [EnumValueData(Name = "Crew Dispensation", KeyValue = "CrewDispensation")]
        CrewDispensation,

        [EnumValueData(Name = "Crew Archive Document", KeyValue = "CrewArchiveDocument")]
        CrewArchiveDocument,

        [EnumValueData(Name = "Crew Document", KeyValue = "CrewDocument")]
        CrewDocument,

        [EnumValueData(Name = "Ship Document", KeyValue = "ShipDocument")]
        ShipDocument,

        [EnumValueData(Name = "Form C1", KeyValue = "FormC1")]
        FormC1,

        [EnumValueData(Name = "Crew Centralized Request", KeyValue = "CrewCentralizedRequest")]
        CrewCentralizedRequest,

        /// <summary>
        /// MOBILISATION (47) is one capital run, so its display name equals its key, with no
        /// spaces.
        /// </summary>
        [EnumValueData(Name = "MOBILISATION", KeyValue = "MOBILISATION")]
        MOBILISATION,

        [EnumValueData(Name = "Mob Checklist Document", KeyValue = "MobChecklistDocument")]
        MobChecklistDocument,

        [EnumValueData(Name = "Crew Med History", KeyValue = "CrewMedHistory")]
        CrewMedHistory,

        [EnumValueData(Name = "Medical", KeyValue = "Medical")]
        Medical,

        [EnumValueData(Name = "Additional Details Attachments", KeyValue = "AdditionalDetailsAttachments")]
        AdditionalDetailsAttachments,

        [EnumValueData(Name = "Appraisal", KeyValue = "Appraisal")]
        Appraisal,

        [EnumValueData(Name = "Formal Warning", KeyValue = "FormalWarning")]
        FormalWarning,

        /// <summary>
        /// In Pax_Appraisal_ApprasialDocuments (54) the underscores become spaces and the capital D
        /// adds one more break, giving "Pax Appraisal Apprasial Documents".
        /// </summary>
        [EnumValueData(Name = "Pax Appraisal Apprasial Documents", KeyValue = "Pax_Appraisal_ApprasialDocuments")]
        Pax_Appraisal_ApprasialDocuments,

        [EnumValueData(Name = "Crew NTBR", KeyValue = "CrewNTBR")]
        CrewNTBR,

        [EnumValueData(Name = "Appraisal Attachments", KeyValue = "AppraisalAttachments")]
        AppraisalAttachments,

        [EnumValueData(Name = "Crew Benefits", KeyValue = "CrewBenefits")]
        CrewBenefits,

        [EnumValueData(Name = "Crew Personal Notes", KeyValue = "CrewPersonalNotes")]
        CrewPersonalNotes,

        [EnumValueData(Name = "Crew Cadet Program Pdf", KeyValue = "CrewCadetProgramPdf")]
        CrewCadetProgramPdf,

        [EnumValueData(Name = "Next Of Kin", KeyValue = "NextOfKin")]
        NextOfKin,

        [EnumValueData(Name = "Crew Promotion Attachment", KeyValue = "CrewPromotionAttachment")]
        CrewPromotionAttachment,

        [EnumValueData(Name = "Promotion", KeyValue = "Promotion")]
        Promotion,

        [EnumValueData(Name = "Crew Planning", KeyValue = "CrewPlanning")]
        CrewPlanning,

        /// <summary>
        /// RecruitmentTracking (64), RecruitmentTrackingAttachments (65) and
        /// CrewRecruitmentTracking (28) are three separate categories.
        /// </summary>
        [EnumValueData(Name = "Recruitment Tracking", KeyValue = "RecruitmentTracking")]
        RecruitmentTracking,

        [EnumValueData(Name = "Recruitment Tracking Attachments", KeyValue = "RecruitmentTrackingAttachments")]
        RecruitmentTrackingAttachments,

        [EnumValueData(Name = "Salary Transfer Letters", KeyValue = "SalaryTransferLetters")]
        SalaryTransferLetters,

        [EnumValueData(Name = "Crew Joining Brief", KeyValue = "CrewJoiningBrief")]
        CrewJoiningBrief,

        [EnumValueData(Name = "Crew Files", KeyValue = "CrewFiles")]
        CrewFiles,

        [EnumValueData(Name = "Service Records", KeyValue = "ServiceRecords")]
        ServiceRecords,

        [EnumValueData(Name = "Crewing Policies Actions", KeyValue = "CrewingPoliciesActions")]
        CrewingPoliciesActions,

        [EnumValueData(Name = "Travel Document", KeyValue = "TravelDocument")]
        TravelDocument,

        [EnumValueData(Name = "Lineup", KeyValue = "Lineup")]
        Lineup,

        [EnumValueData(Name = "Dry Dock", KeyValue = "DryDock")]
        DryDock,

        [EnumValueData(Name = "Dry Dock Variance Order", KeyValue = "DryDockVarianceOrder")]
        DryDockVarianceOrder,

        [EnumValueData(Name = "Budget Itinerary", KeyValue = "BudgetItinerary")]
        BudgetItinerary,

        /// <summary>
        /// In SuperintendentDashBoardGuidanceDocument (76) the capital B starts a word, so the
        /// display name reads "Dash Board" as two words.
        /// </summary>
        [EnumValueData(Name = "Superintendent Dash Board Guidance Document", KeyValue = "SuperintendentDashBoardGuidanceDocument")]
        SuperintendentDashBoardGuidanceDocument,

        [EnumValueData(Name = "Technical", KeyValue = "Technical")]
        Technical,

        [EnumValueData(Name = "Defect Work Order", KeyValue = "DefectWorkOrder")]
        DefectWorkOrder,

        [EnumValueData(Name = "Company Document", KeyValue = "CompanyDocument")]
        CompanyDocument,

        /// <summary>
        /// InvoiceDocument (80), Invoice (82), EntitySalesInvoice (89) and PurchaseInvoice (234)
        /// are distinct invoice categories, each with its own key.
        /// </summary>
        [EnumValueData(Name = "Invoice Document", KeyValue = "InvoiceDocument")]
        InvoiceDocument,

        /// <summary>
        /// VesselCertificate (81), VesselCertificates (84) and CompanyVesselCertificate (88) differ
        /// by a letter or a prefix, so keys must be compared whole.
        /// </summary>
        [EnumValueData(Name = "Vessel Certificate", KeyValue = "VesselCertificate")]
        VesselCertificate,

        [EnumValueData(Name = "Invoice", KeyValue = "Invoice")]
        Invoice,

        [EnumValueData(Name = "Inspection Attachment", KeyValue = "InspectionAttachment")]
        InspectionAttachment,

        [EnumValueData(Name = "Vessel Certificates", KeyValue = "VesselCertificates")]
        VesselCertificates,

        [EnumValueData(Name = "Certificate", KeyValue = "Certificate")]
        Certificate,

        [EnumValueData(Name = "Certificates Page", KeyValue = "CertificatesPage")]
        CertificatesPage,

        [EnumValueData(Name = "File Certificates", KeyValue = "FileCertificates")]
        FileCertificates,

        [EnumValueData(Name = "Company Vessel Certificate", KeyValue = "CompanyVesselCertificate")]
        CompanyVesselCertificate,

        [EnumValueData(Name = "Entity Sales Invoice", KeyValue = "EntitySalesInvoice")]
        EntitySalesInvoice,

        [EnumValueData(Name = "Guidance", KeyValue = "Guidance")]
        Guidance,

        [EnumValueData(Name = "Job", KeyValue = "Job")]
        Job,

        [EnumValueData(Name = "Alert Maintainer", KeyValue = "AlertMaintainer")]
        AlertMaintainer,

        [EnumValueData(Name = "Generic Component Image", KeyValue = "GenericComponentImage")]
        GenericComponentImage,

        [EnumValueData(Name = "Attachment Links Component", KeyValue = "AttachmentLinksComponent")]
        AttachmentLinksComponent,

        [EnumValueData(Name = "Custom", KeyValue = "Custom")]
        Custom,

        [EnumValueData(Name = "Port Alert", KeyValue = "PortAlert")]
        PortAlert,

        [EnumValueData(Name = "Others", KeyValue = "Others")]
        Others,

        /// <summary>
        /// None (98) is an ordinary member; adding one above it would move its integer from 98 to
        /// 99 while its key stays "None".
        /// </summary>
        [EnumValueData(Name = "None", KeyValue = "None")]
        None,

        [EnumValueData(Name = "Thermographic Analysis", KeyValue = "ThermographicAnalysis")]
        ThermographicAnalysis,

        /// <summary>
        /// In AIMSCloud (100) the capital run "AIMS" stays whole, giving "AIMS Cloud".
        /// </summary>
        [EnumValueData(Name = "AIMS Cloud", KeyValue = "AIMSCloud")]
        AIMSCloud,

        [EnumValueData(Name = "Job Image", KeyValue = "JobImage")]
        JobImage,

        [EnumValueData(Name = "Procedure Task Documents", KeyValue = "ProcedureTaskDocuments")]
        ProcedureTaskDocuments,

        /// <summary>
        /// VSL_GuidanceLibrary (103), GuidanceDocument (104), Guidance (90), GeneralGuidance (212)
        /// and GuidanceDocuments (219) are separate categories despite their shared word.
        /// </summary>
        [EnumValueData(Name = "VSL Guidance Library", KeyValue = "VSL_GuidanceLibrary")]
        VSL_GuidanceLibrary,

        [EnumValueData(Name = "Guidance Document", KeyValue = "GuidanceDocument")]
        GuidanceDocument,

        [EnumValueData(Name = "Drill Campaign", KeyValue = "DrillCampaign")]
        DrillCampaign,

        [EnumValueData(Name = "CBM Drill Campaign Maintainer Attachment", KeyValue = "CBMDrillCampaignMaintainerAttachment")]
        CBMDrillCampaignMaintainerAttachment,

        [EnumValueData(Name = "Drills And Campaign Management", KeyValue = "DrillsAndCampaignManagement")]
        DrillsAndCampaignManagement,

        [EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
        Vessel,

        [EnumValueData(Name = "VSL Drill Campaign", KeyValue = "VSL_DrillCampaign")]
        VSL_DrillCampaign,

        [EnumValueData(Name = "Critical Risk Assessment", KeyValue = "CriticalRiskAssessment")]
        CriticalRiskAssessment,

        [EnumValueData(Name = "Joint Ops Attendence", KeyValue = "JointOpsAttendence")]
        JointOpsAttendence,

        /// <summary>
        /// InspectionTemplate (112) and INSPECTION_TEMPLATE (113) sit side by side with keys that
        /// differ in case and an underscore.
        /// </summary>
        [EnumValueData(Name = "Inspection Template", KeyValue = "InspectionTemplate")]
        InspectionTemplate,

        [EnumValueData(Name = "INSPECTION TEMPLATE", KeyValue = "INSPECTION_TEMPLATE")]
        INSPECTION_TEMPLATE,

        [EnumValueData(Name = "Attachments And Link", KeyValue = "AttachmentsAndLink")]
        AttachmentsAndLink,

        [EnumValueData(Name = "Database", KeyValue = "Database")]
        Database,

        [EnumValueData(Name = "Port Maintainer Yard", KeyValue = "PortMaintainerYard")]
        PortMaintainerYard,

        [EnumValueData(Name = "Project Attachment", KeyValue = "ProjectAttachment")]
        ProjectAttachment,

        [EnumValueData(Name = "Completion Project Attachment", KeyValue = "CompletionProjectAttachment")]
        CompletionProjectAttachment,

        /// <summary>
        /// Project (119) and Projects (120) differ only by the final s; EntityProject (235) and
        /// ENTITY_PROJECT (236) pair a joined key with a capitalised, underscored one.
        /// </summary>
        [EnumValueData(Name = "Project", KeyValue = "Project")]
        Project,

        [EnumValueData(Name = "Projects", KeyValue = "Projects")]
        Projects,

        [EnumValueData(Name = "Office HAZOCC", KeyValue = "OfficeHAZOCC")]
        OfficeHAZOCC,

        [EnumValueData(Name = "Document Manager", KeyValue = "DocumentManager")]
        DocumentManager,

        [EnumValueData(Name = "Office Document", KeyValue = "OfficeDocument")]
        OfficeDocument,

        [EnumValueData(Name = "Document Manager Version", KeyValue = "DocumentManagerVersion")]
        DocumentManagerVersion,

        [EnumValueData(Name = "Document Manager File Comment Approval", KeyValue = "DocumentManagerFileCommentApproval")]
        DocumentManagerFileCommentApproval,

        /// <summary>
        /// MOC (126) and MoC (142) have keys that differ only in letter case, so a key match that
        /// ignored case could not tell them apart; their display names, "MOC" and "Mo C", do
        /// differ.
        /// </summary>
        [EnumValueData(Name = "MOC", KeyValue = "MOC")]
        MOC,

        /// <summary>
        /// Task_Permit (127), OfficeMocTaskPermit (192), TASK_PERMIT_ATTACHMENTS (198) and
        /// OfficeTaskPermit (200) each keep their own key.
        /// </summary>
        [EnumValueData(Name = "Task Permit", KeyValue = "Task_Permit")]
        Task_Permit,

        [EnumValueData(Name = "MOC Task Detail", KeyValue = "MOC_Task_Detail")]
        MOC_Task_Detail,

        [EnumValueData(Name = "Moa For Moc", KeyValue = "MoaForMoc")]
        MoaForMoc,

        /// <summary>
        /// In MOCMOCTaskPermitDocument (130) the leading capital run "MOCMOC" stays whole, giving
        /// "MOCMOC Task Permit Document".
        /// </summary>
        [EnumValueData(Name = "MOCMOC Task Permit Document", KeyValue = "MOCMOCTaskPermitDocument")]
        MOCMOCTaskPermitDocument,

        /// <summary>
        /// ManagementOfChange (131) and MANAGEMENT_OF_CHANGE (136) carry the same words in
        /// different case and spacing; their keys differ.
        /// </summary>
        [EnumValueData(Name = "Management Of Change", KeyValue = "ManagementOfChange")]
        ManagementOfChange,

        /// <summary>
        /// MocTask (132), MOC_Task_Detail (128) and MOCTasks (143) differ in case, separators and
        /// plural, so each key has to be matched exactly.
        /// </summary>
        [EnumValueData(Name = "Moc Task", KeyValue = "MocTask")]
        MocTask,

        [EnumValueData(Name = "MOC Permit To Work Documents", KeyValue = "MOC_PermitToWork_Documents")]
        MOC_PermitToWork_Documents,

        /// <summary>
        /// MocAttachments (134) and MOCAttachments (146) have keys that differ only in letter case;
        /// Document_MOCAttachments (139), MocAttachment (140) and MOCAttachement (144) add further
        /// near matches.
        /// </summary>
        [EnumValueData(Name = "Moc Attachments", KeyValue = "MocAttachments")]
        MocAttachments,

        [EnumValueData(Name = "MOC Management Of Change Attachment In Start", KeyValue = "MOCManagementOfChangeAttachmentInStart")]
        MOCManagementOfChangeAttachmentInStart,

        [EnumValueData(Name = "MANAGEMENT OF CHANGE", KeyValue = "MANAGEMENT_OF_CHANGE")]
        MANAGEMENT_OF_CHANGE,

        [EnumValueData(Name = "MOC DOCUMENTS", KeyValue = "MOC_DOCUMENTS")]
        MOC_DOCUMENTS,

        /// <summary>
        /// MOCManual (138) and MOCManualPAndID (201) are separate; in the latter each capital
        /// starts a word, giving "MOC Manual P And ID".
        /// </summary>
        [EnumValueData(Name = "MOC Manual", KeyValue = "MOCManual")]
        MOCManual,

        [EnumValueData(Name = "Document MOC Attachments", KeyValue = "Document_MOCAttachments")]
        Document_MOCAttachments,

        [EnumValueData(Name = "Moc Attachment", KeyValue = "MocAttachment")]
        MocAttachment,

        /// <summary>
        /// AdditionalDetailsandDocuments (141) has a lower-case "and", so the display name joins it
        /// as "Additional Detailsand Documents"; AdditionalDetailsAttachments (51) is a separate
        /// category.
        /// </summary>
        [EnumValueData(Name = "Additional Detailsand Documents", KeyValue = "AdditionalDetailsandDocuments")]
        AdditionalDetailsandDocuments,

        [EnumValueData(Name = "Mo C", KeyValue = "MoC")]
        MoC,

        [EnumValueData(Name = "MOC Tasks", KeyValue = "MOCTasks")]
        MOCTasks,

        [EnumValueData(Name = "MOC Attachement", KeyValue = "MOCAttachement")]
        MOCAttachement,

        [EnumValueData(Name = "Drawings And Manuals", KeyValue = "DrawingsAndManuals")]
        DrawingsAndManuals,

        [EnumValueData(Name = "MOC Attachments", KeyValue = "MOCAttachments")]
        MOCAttachments,

        [EnumValueData(Name = "Voyage Charter Document", KeyValue = "VoyageCharterDocument")]
        VoyageCharterDocument,

        [EnumValueData(Name = "Charter Hire", KeyValue = "CharterHire")]
        CharterHire,

        [EnumValueData(Name = "Charter", KeyValue = "Charter")]
        Charter,

        [EnumValueData(Name = "Sps Documents", KeyValue = "SpsDocuments")]
        SpsDocuments,

        /// <summary>
        /// PortCall (151), PortEventUploads (155), PortEvents (156) and PortEvent (165) are
        /// separate categories; PortEvents and PortEvent differ only by the final s.
        /// </summary>
        [EnumValueData(Name = "Port Call", KeyValue = "PortCall")]
        PortCall,

        [EnumValueData(Name = "Environment Attachments", KeyValue = "EnvironmentAttachments")]
        EnvironmentAttachments,

        [EnumValueData(Name = "Correction Documents", KeyValue = "CorrectionDocuments")]
        CorrectionDocuments,

        /// <summary>
        /// VOYAGECAPTAINDECLARATION (154) is one capital run, so its display name is the key
        /// unchanged, with no spaces.
        /// </summary>
        [EnumValueData(Name = "VOYAGECAPTAINDECLARATION", KeyValue = "VOYAGECAPTAINDECLARATION")]
        VOYAGECAPTAINDECLARATION,

        [EnumValueData(Name = "Port Event Uploads", KeyValue = "PortEventUploads")]
        PortEventUploads,

        [EnumValueData(Name = "Port Events", KeyValue = "PortEvents")]
        PortEvents,

        [EnumValueData(Name = "Documents", KeyValue = "Documents")]
        Documents,

        [EnumValueData(Name = "POP Port", KeyValue = "POPPort")]
        POPPort,

        [EnumValueData(Name = "Port Consumption Attachments", KeyValue = "PortConsumptionAttachments")]
        PortConsumptionAttachments,

        [EnumValueData(Name = "Vessel Report Events", KeyValue = "VesselReportEvents")]
        VesselReportEvents,

        [EnumValueData(Name = "Break In Passage", KeyValue = "BreakInPassage")]
        BreakInPassage,

        /// <summary>
        /// PORT_ACTIVITY_REPORTS (162) turns its underscores into spaces and keeps its capitals,
        /// giving "PORT ACTIVITY REPORTS".
        /// </summary>
        [EnumValueData(Name = "PORT ACTIVITY REPORTS", KeyValue = "PORT_ACTIVITY_REPORTS")]
        PORT_ACTIVITY_REPORTS,

        [EnumValueData(Name = "Shore Power Connected Disconnected Event Document", KeyValue = "ShorePowerConnectedDisconnectedEventDocument")]
        ShorePowerConnectedDisconnectedEventDocument,

        [EnumValueData(Name = "Voyage Reporting", KeyValue = "VoyageReporting")]
        VoyageReporting,

        [EnumValueData(Name = "Port Event", KeyValue = "PortEvent")]
        PortEvent,

        [EnumValueData(Name = "Port Details Activity", KeyValue = "PortDetailsActivity")]
        PortDetailsActivity,

        [EnumValueData(Name = "Bunker Detail", KeyValue = "BunkerDetail")]
        BunkerDetail,

        [EnumValueData(Name = "Measurement Device", KeyValue = "MeasurementDevice")]
        MeasurementDevice,

        [EnumValueData(Name = "Activity Type", KeyValue = "ActivityType")]
        ActivityType,

        [EnumValueData(Name = "Consumption Correction Report", KeyValue = "ConsumptionCorrectionReport")]
        ConsumptionCorrectionReport,

        [EnumValueData(Name = "Individual Document", KeyValue = "IndividualDocument")]
        IndividualDocument,

        [EnumValueData(Name = "GUIDELINES", KeyValue = "GUIDELINES")]
        GUIDELINES,

        [EnumValueData(Name = "Vessel Reports", KeyValue = "VesselReports")]
        VesselReports,

        [EnumValueData(Name = "Fuel Correction Attachments", KeyValue = "FuelCorrectionAttachments")]
        FuelCorrectionAttachments,

        [EnumValueData(Name = "Voyage Fuel Consumption Details", KeyValue = "VoyageFuelConsumptionDetails")]
        VoyageFuelConsumptionDetails,

        [EnumValueData(Name = "Voyage Fuel Consumption Reason", KeyValue = "VoyageFuelConsumptionReason")]
        VoyageFuelConsumptionReason,

        [EnumValueData(Name = "Port Call Cargo Details Attachment", KeyValue = "Port_Call_Cargo_Details_Attachment")]
        Port_Call_Cargo_Details_Attachment,

        [EnumValueData(Name = "Tug Event", KeyValue = "TugEvent")]
        TugEvent,

        [EnumValueData(Name = "Sea Passage Fuel Change Over", KeyValue = "SeaPassageFuelChangeOver")]
        SeaPassageFuelChangeOver,

        [EnumValueData(Name = "Port Stay Fuel Change Over", KeyValue = "PortStayFuelChangeOver")]
        PortStayFuelChangeOver,

        [EnumValueData(Name = "BDN", KeyValue = "BDN")]
        BDN,

        [EnumValueData(Name = "Sea Passage Comparison", KeyValue = "SeaPassageComparison")]
        SeaPassageComparison,

        [EnumValueData(Name = "Voyage Reporting Equipment Detail", KeyValue = "VoyageReportingEquipmentDetail")]
        VoyageReportingEquipmentDetail,

        /// <summary>
        /// VoyageReporting_FuelConsumptionCorrection (184) is the whole start of the key of the
        /// last member, VoyageReporting_FuelConsumptionCorrectionTransitData (260), so only a full
        /// comparison tells them apart.
        /// </summary>
        [EnumValueData(Name = "Voyage Reporting Fuel Consumption Correction", KeyValue = "VoyageReporting_FuelConsumptionCorrection")]
        VoyageReporting_FuelConsumptionCorrection,

        [EnumValueData(Name = "CIIFC Additional Documents", KeyValue = "CIIFCAdditionalDocuments")]
        CIIFCAdditionalDocuments,

        [EnumValueData(Name = "CII Attribute Adjustment Additional Documents", KeyValue = "CIIAttributeAdjustmentAdditionalDocuments")]
        CIIAttributeAdjustmentAdditionalDocuments,

        [EnumValueData(Name = "Generic File", KeyValue = "GenericFile")]
        GenericFile,

        [EnumValueData(Name = "CII Correction Remove Attachment", KeyValue = "CIICorrectionRemoveAttachment")]
        CIICorrectionRemoveAttachment,

        [EnumValueData(Name = "Voyage Reporting Documentation", KeyValue = "VoyageReportingDocumentation")]
        VoyageReportingDocumentation,

        [EnumValueData(Name = "Sub Module", KeyValue = "SubModule")]
        SubModule,

        /// <summary>
        /// CREW_PLANNING_MANAGER (191) and CrewPlanning (63) are separate categories with their own
        /// keys.
        /// </summary>
        [EnumValueData(Name = "CREW PLANNING MANAGER", KeyValue = "CREW_PLANNING_MANAGER")]
        CREW_PLANNING_MANAGER,

        [EnumValueData(Name = "Office Moc Task Permit", KeyValue = "OfficeMocTaskPermit")]
        OfficeMocTaskPermit,

        /// <summary>
        /// OfficeMocTaskBreakdown (193) and OfficeMOCTaskBreakdown (199) have keys that differ only
        /// in letter case, as do OfficeMoc (194) and OfficeMOC (196).
        /// </summary>
        [EnumValueData(Name = "Office Moc Task Breakdown", KeyValue = "OfficeMocTaskBreakdown")]
        OfficeMocTaskBreakdown,

        [EnumValueData(Name = "Office Moc", KeyValue = "OfficeMoc")]
        OfficeMoc,

        [EnumValueData(Name = "Office Moc Attachment", KeyValue = "OfficeMocAttachment")]
        OfficeMocAttachment,

        [EnumValueData(Name = "Office MOC", KeyValue = "OfficeMOC")]
        OfficeMOC,

        [EnumValueData(Name = "MOC Details", KeyValue = "MOCDetails")]
        MOCDetails,

        [EnumValueData(Name = "TASK PERMIT ATTACHMENTS", KeyValue = "TASK_PERMIT_ATTACHMENTS")]
        TASK_PERMIT_ATTACHMENTS,

        [EnumValueData(Name = "Office MOC Task Breakdown", KeyValue = "OfficeMOCTaskBreakdown")]
        OfficeMOCTaskBreakdown,

        [EnumValueData(Name = "Office Task Permit", KeyValue = "OfficeTaskPermit")]
        OfficeTaskPermit,

        [EnumValueData(Name = "MOC Manual P And ID", KeyValue = "MOCManualPAndID")]
        MOCManualPAndID,

        [EnumValueData(Name = "Mtd", KeyValue = "Mtd")]
        Mtd,

        [EnumValueData(Name = "Office MOC Tracking", KeyValue = "OfficeMOCTracking")]
        OfficeMOCTracking,

        [EnumValueData(Name = "Mandatory", KeyValue = "Mandatory")]
        Mandatory,

        [EnumValueData(Name = "DOC RECEIVED FROM VESSEL", KeyValue = "DOC_RECEIVED_FROM_VESSEL")]
        DOC_RECEIVED_FROM_VESSEL,

        /// <summary>
        /// Purchasing_Ordering_CombinedInvoicePrintout_TechnicalDrawings (206) breaks at both
        /// underscores and capitals, giving "Purchasing Ordering Combined Invoice Printout
        /// Technical Drawings".
        /// </summary>
        [EnumValueData(Name = "Purchasing Ordering Combined Invoice Printout Technical Drawings", KeyValue = "Purchasing_Ordering_CombinedInvoicePrintout_TechnicalDrawings")]
        Purchasing_Ordering_CombinedInvoicePrintout_TechnicalDrawings,

        [EnumValueData(Name = "Inventory Spare", KeyValue = "InventorySpare")]
        InventorySpare,

        /// <summary>
        /// In UnProtectedDocument (208) the capital P starts a word, so the display name reads "Un
        /// Protected Document".
        /// </summary>
        [EnumValueData(Name = "Un Protected Document", KeyValue = "UnProtectedDocument")]
        UnProtectedDocument,

        [EnumValueData(Name = "Building And Construction Document", KeyValue = "BuildingAndConstructionDocument")]
        BuildingAndConstructionDocument,

        [EnumValueData(Name = "Tech Docs Attachments", KeyValue = "TechDocsAttachments")]
        TechDocsAttachments,

        [EnumValueData(Name = "Supplier Quote Attachments", KeyValue = "SupplierQuoteAttachments")]
        SupplierQuoteAttachments,

        [EnumValueData(Name = "General Guidance", KeyValue = "GeneralGuidance")]
        GeneralGuidance,

        [EnumValueData(Name = "Returns Of Goods Landing Form", KeyValue = "ReturnsOfGoodsLandingForm")]
        ReturnsOfGoodsLandingForm,

        [EnumValueData(Name = "Order Attachment", KeyValue = "OrderAttachment")]
        OrderAttachment,

        /// <summary>
        /// LandingForm (215) and ReturnsOfGoodsLandingForm (213) share an ending but are separate
        /// categories with their own keys.
        /// </summary>
        [EnumValueData(Name = "Landing Form", KeyValue = "LandingForm")]
        LandingForm,

        [EnumValueData(Name = "Supplier DG Guidance", KeyValue = "SupplierDGGuidance")]
        SupplierDGGuidance,

        [EnumValueData(Name = "PINV Detail", KeyValue = "PINVDetail")]
        PINVDetail,

        [EnumValueData(Name = "Purchasing", KeyValue = "Purchasing")]
        Purchasing,

        [EnumValueData(Name = "Guidance Documents", KeyValue = "GuidanceDocuments")]
        GuidanceDocuments,

        [EnumValueData(Name = "Purchase Request", KeyValue = "PurchaseRequest")]
        PurchaseRequest,

        [EnumValueData(Name = "Attached To Purchase Document Email", KeyValue = "AttachedToPurchaseDocumentEmail")]
        AttachedToPurchaseDocumentEmail,

        [EnumValueData(Name = "Catalogue Document", KeyValue = "CatalogueDocument")]
        CatalogueDocument,

        [EnumValueData(Name = "Catalogue Item Attachment", KeyValue = "CatalogueItemAttachment")]
        CatalogueItemAttachment,

        [EnumValueData(Name = "Catalogue Item Section Attachment", KeyValue = "CatalogueItemSectionAttachment")]
        CatalogueItemSectionAttachment,

        [EnumValueData(Name = "Procurement Posting Image", KeyValue = "ProcurementPostingImage")]
        ProcurementPostingImage,

        [EnumValueData(Name = "Component Img", KeyValue = "ComponentImg")]
        ComponentImg,

        [EnumValueData(Name = "CCTINSP", KeyValue = "CCTINSP")]
        CCTINSP,

        [EnumValueData(Name = "EP Catalog Image", KeyValue = "EPCatalogImage")]
        EPCatalogImage,

        [EnumValueData(Name = "PO Entity Catalogue Sections", KeyValue = "POEntityCatalogueSections")]
        POEntityCatalogueSections,

        [EnumValueData(Name = "PO Entity Catalogue Parts", KeyValue = "POEntityCatalogueParts")]
        POEntityCatalogueParts,

        [EnumValueData(Name = "Sub Section Attachment", KeyValue = "SubSectionAttachment")]
        SubSectionAttachment,

        [EnumValueData(Name = "Global Documents", KeyValue = "GlobalDocuments")]
        GlobalDocuments,

        [EnumValueData(Name = "Accounts", KeyValue = "Accounts")]
        Accounts,

        [EnumValueData(Name = "Purchase Invoice", KeyValue = "PurchaseInvoice")]
        PurchaseInvoice,

        [EnumValueData(Name = "Entity Project", KeyValue = "EntityProject")]
        EntityProject,

        [EnumValueData(Name = "ENTITY PROJECT", KeyValue = "ENTITY_PROJECT")]
        ENTITY_PROJECT,

        [EnumValueData(Name = "Fixed Asset Transfer JV Banking Page", KeyValue = "FixedAssetTransferJVBankingPage")]
        FixedAssetTransferJVBankingPage,

        [EnumValueData(Name = "Owner Statement", KeyValue = "OwnerStatement")]
        OwnerStatement,

        /// <summary>
        /// OnboardCrewingTransactions (239) and OnboardCrewTransactions (245) differ only by "ing",
        /// and OnboardCrewingAttachments (242) and OnboardCrewReceipt (244) follow the same two
        /// stems.
        /// </summary>
        [EnumValueData(Name = "Onboard Crewing Transactions", KeyValue = "OnboardCrewingTransactions")]
        OnboardCrewingTransactions,

        [EnumValueData(Name = "Crew Documents", KeyValue = "CrewDocuments")]
        CrewDocuments,

        [EnumValueData(Name = "Petty Cash Expense", KeyValue = "PettyCashExpense")]
        PettyCashExpense,

        [EnumValueData(Name = "Onboard Crewing Attachments", KeyValue = "OnboardCrewingAttachments")]
        OnboardCrewingAttachments,

        [EnumValueData(Name = "Payment", KeyValue = "Payment")]
        Payment,

        [EnumValueData(Name = "Onboard Crew Receipt", KeyValue = "OnboardCrewReceipt")]
        OnboardCrewReceipt,

        [EnumValueData(Name = "Onboard Crew Transactions", KeyValue = "OnboardCrewTransactions")]
        OnboardCrewTransactions,

        [EnumValueData(Name = "Slop Chest Documents", KeyValue = "SlopChestDocuments")]
        SlopChestDocuments,

        [EnumValueData(Name = "Glass Critical Expend", KeyValue = "GlassCriticalExpend")]
        GlassCriticalExpend,

        [EnumValueData(Name = "Crew And Travel", KeyValue = "CrewAndTravel")]
        CrewAndTravel,

        [EnumValueData(Name = "Attachment", KeyValue = "Attachment")]
        Attachment,

        [EnumValueData(Name = "Crew Signout Certificate", KeyValue = "CrewSignoutCertificate")]
        CrewSignoutCertificate,

        [EnumValueData(Name = "Payslip", KeyValue = "Payslip")]
        Payslip,

        [EnumValueData(Name = "OB", KeyValue = "OB")]
        OB,

        [EnumValueData(Name = "Payroll APS Payslip", KeyValue = "PayrollAPSPayslip")]
        PayrollAPSPayslip,

        [EnumValueData(Name = "Payroll APS Portage Bill", KeyValue = "PayrollAPSPortageBill")]
        PayrollAPSPortageBill,

        [EnumValueData(Name = "Gross Payroll Payslip", KeyValue = "GrossPayrollPayslip")]
        GrossPayrollPayslip,

        [EnumValueData(Name = "Payroll Crew Payslip", KeyValue = "PayrollCrewPayslip")]
        PayrollCrewPayslip,

        [EnumValueData(Name = "Crew Profile", KeyValue = "CrewProfile")]
        CrewProfile,

        /// <summary>
        /// In OBCrewDocument (258) the leading capital run stays whole, giving "OB Crew Document".
        /// </summary>
        [EnumValueData(Name = "OB Crew Document", KeyValue = "OBCrewDocument")]
        OBCrewDocument,

        [EnumValueData(Name = "Fpd", KeyValue = "Fpd")]
        Fpd,

        /// <summary>
        /// The last member sits at position 260, so the enum holds 261 members; a member added
        /// after it would take 261 and leave every earlier integer unchanged.
        /// </summary>
        [EnumValueData(Name = "Voyage Reporting Fuel Consumption Correction Transit Data", KeyValue = "VoyageReporting_FuelConsumptionCorrectionTransitData")]
        VoyageReporting_FuelConsumptionCorrectionTransitData
    }
}
