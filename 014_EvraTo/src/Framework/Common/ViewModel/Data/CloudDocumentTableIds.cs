/*
 * Holds a fixed set of string identifiers, each bound to a descriptive name, so other code can
 * refer to a cloud document table by name instead of repeating the raw string. The class has no
 * methods and no state beyond these values. Callers read the fields directly, so the only rules to
 * keep are the format and distinctness of the values listed below.
 */
namespace EvraTo.Framework.Common.ViewModel.Data
{
    /// <summary>
    /// Being static, the class cannot be instantiated and exists only to group the constants. Every
    /// member is a `const` string rather than a `static readonly` field. The C# compiler therefore
    /// copies each value into any calling assembly at compile time. If a value here is changed, an
    /// already compiled caller keeps the old string until it is rebuilt against this class.
    /// </summary>
    public static class CloudDocumentTableIds
    {
        /// <summary>
        /// Each value has the same shape: four uppercase letters followed by eight digits, padded
        /// with leading zeros. For example, "GLAS00000008" is "GLAS" plus "00000008". Most entries
        /// use the "GLAS" prefix. Code that compares these strings, for example with `==` or
        /// `string.Equals`, matches them exactly and is case-sensitive by default. So
        /// "glas00000008" would not equal this constant.
        /// </summary>
        public const string CRWMedicalDrugAlcoholTest = "GLAS00000008";
        public const string VesselSupplierQuote = "GLAS00000150";
        /// <summary>
        /// Entries are not sorted by value or by name; this one is "GLAS00000153" and the next is
        /// "GLAS00000014". To find whether a number is already taken, search the whole list rather
        /// than looking near the neighbouring lines.
        /// </summary>
        public const string ENTINVComparator = "GLAS00000153";
        public const string CRWNextOfKin = "GLAS00000014";
        public const string CRWDocs = "GLAS00000015";
        public const string CRWDocScanned = "GLAS00000021";
        public const string CRWLineups = "GLAS00000023";
        public const string CRWPersonalNotes = "GLAS00000033";
        public const string CRWPICS = "GLAS00000062";
        public const string CRWContractTemplates = "GLAS00000065";
        public const string CRWMisconduct = "GLAS00000066";
        public const string CRWSrvDetail = "GLAS00000096";
        public const string CRWPreviousExperience = "GLAS00000097";
        public const string CRWPersonalDetails = "GLAS00000101";
        public const string CRWDocsOthers = "GLAS00000112";
        public const string CRWRequirement = "GLAS00000113";
        public const string CRWMedicalHistory = "GLAS00000114";
        public const string CRWAppraisal = "GLAS00000115";
        public const string PRLPeriod = "GLAS00000118";
        public const string PRLPeriodTranHeader = "GLAS00000119";
        public const string CRWOptimiserRequest = "GLAS00000120";
        public const string CRWOptimiserResponse = "GLAS00000121";
        public const string PRLPeriodPortage = "GLAS00000123";
        public const string CRWTempDocs = "GLAS00000125";
        public const string PRLBankFile = "GLAS00000130";
        public const string CRWDebriefing = "GLAS00000136";
        public const string CRWAllotments2 = "GLAS00000138";
        /// <summary>
        /// Names here mix several styles, such as underscores, upper-case prefixes and lower-case
        /// words. Callers must use each name exactly as written, because C# identifiers are
        /// case-sensitive.
        /// </summary>
        public const string Crwsalarytransferletterdetail = "GLAS00000139";
        public const string PRLExportTemplateTracking = "GLAS00000140";
        public const string PRLPeriodHeader = "GLAS00000143";
        public const string CRW_InterviewDetails = "GLAS00000147";
        public const string CRWMobilisationCheckListHeader = "GLAS00000172";
        public const string CRWCentralisedRequest = "GLAS00000173";
        public const string PrlContracts = "GLAS00000177";
        public const string CRWPromotionHeader = "GLAS00000178";
        public const string CRWRecruitmentTracking = "GLAS00000180";
        public const string CRWNTBRReason = "GLAS00000182";
        /// <summary>
        /// Both this value and the next use a "VGRP" prefix instead of "GLAS". Their numbers (34
        /// and 35) therefore do not clash with "GLAS00000034" or "GLAS00000035": the prefix is part
        /// of the string, and the strings differ.
        /// </summary>
        public const string CRWContractDetails = "VGRP00000034";
        public const string CRWWaiver = "VGRP00000035";
        public const string INVHEADER = "GLAS00000146";
        public const string FundNOIItem = "GLAS00000201";
        /// <summary>
        /// The only constant with a "SYST" prefix. Its number "00000001" is also used by
        /// "METX00000001" further down, and the two remain distinct values because the prefixes
        /// differ.
        /// </summary>
        public const string INVDocument = "SYST00000001";
        public const string JSA_JobDetailExtension = "GLAS00000152";
        public const string APS_Crew_Allotment = "GLAS00000127";
        public const string Component = "GLAS00000087";
        public const string VesselCertificate = "GLAS00000079";
        public const string DefectWorkOrder = "GLAS00000089";
        public const string DefectReportWorkOrder = "GLAS00000092";
        public const string DefectCOCDetail = "GLAS00000181";
        public const string DrillsAndCampaignsMaintainer = "GLAS00000107";
        public const string VesselDrills = "GLAS00000108";
        public const string ReportDrillsAndCampaigns = "GLAS00000109";
        public const string Garbage = "GLAS00000080";
        public const string Oil = "GLAS00000083";
        public const string Ozone = "GLAS00000082";
        public const string Sewage = "GLAS00000081";
        public const string SpareSerialNo = "GLAS00000151";
        public const string HazOcc = "GLAS00000095";
        public const string Job = "GLAS00000084";
        public const string HotelDefectManager = "GLAS00000103";
        public const string InspectionFinding = "GLAS00000192";
        public const string InspectionMaintainer = "GLAS00000155";
        public const string VesselInspection = "GLAS00000009";
        public const string InventoryLandingFormItem = "GLAS00000162";
        public const string JobSafetyAnalysis = "GLAS00000091";
        public const string MOCTaskPermit = "GLAS00000142";
        public const string ManagementOfChange = "GLAS00000090";
        public const string MOCTaskBreakDown = "GLAS00000141";
        public const string PortAlert = "GLAS00000135";
        public const string OfficeHazOcc = "GLAS00000188";
        public const string WeeklyMinutes = "GLAS00000105";
        public const string Charter = "GLAS00000074";
        /// <summary>
        /// Because these are compile-time constants, they can serve as `case` labels in a C#
        /// `switch` on a string. The compiler rejects a `switch` that has two identical case
        /// labels. A repeated value here would therefore break any such `switch` that names both
        /// constants. Across the whole shown list, no two constants share a value.
        /// </summary>
        public const string WorkOrder = "GLAS00000227";
        public const string PortEvent = "GLAS00000075";
        public const string Bunker = "GLAS00000076";
        public const string CargoBOLDocument = "GLAS00000183";
        public const string SeaPassageFuelChangeOver = "GLAS00000193";
        public const string PortCallFuelChangeOver = "GLAS00000194";
        public const string PositionListActivity = "GLAS00000077";
        public const string VesselManagementStart = "GLAS00000187";
        public const string VesselManagementEnd = "GLAS00000191";
        public const string VesselContractSupplier = "GLAS00000175";
        public const string VesselGeneralArrangement = "GLAS00000078";
        public const string Vessel = "GLAS00000134";
        public const string PortPlanningActivity = "GLAS00000132";
        public const string OnboardCrewing = "GLAS00000102";
        public const string PerformanceAppraisal = "GLAS00000116";
        public const string HotelDefectReportWorkOrder = "GLAS00000111";
        public const string CatalogueItem = "GLAS00000106";
        public const string WorkOrderHistory = "GLAS00000086";
        public const string ScheduleTaskComponentDetail = "GLAS00000085";
        public const string ScheduleTaskMeasurementStandards = "GLAS00000093";
        public const string ReportPerformance = "GLAS00000179";
        public const string WorkOrderHistoryComponentDetail = "GLAS00000094";
        public const string RescheduleWorkOrder = "GLAS00000124";
        public const string Spare = "GLAS00000088";
        public const string WorkPlanning = "GLAS00000189";
        public const string CatalogSection = "GLAS00000117";
        public const string InventoryLandingForm = "GLAS00000154";
        public const string EntityCatalogueItem = "GLAS00000170";
        public const string EntityOrderLine = "GLAS00000168";
        public const string OrderLine = "GLAS00000149";
        public const string WarehouseRecOrdLineDoc = "GLAS00000190";
        public const string VesselInspectioSectionImage = "GLAS00000133";
        public const string Inspection = "GLAS00000137";
        public const string Insurance = "GLAS00000098";
        public const string MOCGuidelines = "GLAS00000129";
        public const string TechDocument = "GLAS00000013";
        public const string Drydock = "GLAS00000144";
        public const string GlTransaction = "GLAS00000031";
        public const string VESINVHEADER = "GLAS00000126";
        /// <summary>
        /// A second "VGRP" entry, numbered 9. Together with the two at the contract and waiver
        /// lines, it makes three constants with this prefix in the class.
        /// </summary>
        public const string Budget = "VGRP00000009";
        public const string AccCompany = "GLAS00000012";
        public const string POSPortSTSVesselDetails = "GLAS00000204";
        public const string PosEventFuelCorrectionData = "GLAS00000205";
        public const string FNHobBillingInputs = "GLAS00000206";
        public const string INVExcludeOpexdet = "GLAS00000207";
        public const string OfficeManagementOfChange = "GLAS00000208";
        public const string OfficeMOCTaskBreakDown = "GLAS00000209";
        public const string OfficeMOCTaskPermit = "GLAS00000210";
        public const string FNWithholdingTaxCertDet = "GLAS00000212";
        public const string InsuranceClaimDamageReport = "GLAS00000211";
        public const string CashAdvanceSummary = "GLAS00000213";
        /// <summary>
        /// This name is used as it stands; nothing in the shown code gives it any further meaning
        /// beyond its value "GLAS00000214".
        /// </summary>
        public const string Adm10 = "GLAS00000214";
        public const string POSEventFuelCorrectionAttribute = "GLAS00000215";
        public const string ENTTechDocument = "GLAS00000148";
        public const string RemittanceAdvice = "GLAS00000020";
        public const string CompanyCompliance = "GLAS00000131";
        public const string ENTINVUnMatchedDocument = "GLAS00000176";
        public const string EntityCatalogueSection = "GLAS00000171";
        /// <summary>
        /// From here the "GLAS" numbers mostly rise in small steps (217, 218, 219, 220, 223 …).
        /// Some numbers in the range are not present in this class at all, such as 216, 221, 222,
        /// 230, 236 and 241.
        /// </summary>
        public const string GeneratorTrail = "GLAS00000217";
        public const string GeneratorMonthlyPerformance = "GLAS00000218";
        public const string MainEngineTrail = "GLAS00000219";
        public const string MainEngineMonthlyPerformance = "GLAS00000220";
        public const string VerifierCertificate = "GLAS00000223";
        public const string ProjectAttachments = "GLAS00000224";
        public const string ProjectClosureAttachments = "GLAS00000225";
        public const string EntityStockImage = "GLAS00000166";
        public const string DocumentManagerVersion = "GLAS00000226";
        public const string EntityRollAndClearHistory = "GLAS00000167";
        public const string InterCompanySettlementRequest = "GLAS00000169";
        public const string EntityInvoiceAccrualHistory = "GLAS00000164";
        public const string EntityInvoiceDepreciationHistory = "GLAS00000163";
        public const string DefectCorrectiveAction = "GLAS00000228";
        public const string DefectCorrectiveActionClosure = "GLAS00000229";
        public const string InspectionFindingCorrectiveAction = "GLAS00000231";
        public const string InspectionFindingCorrectiveActionClosure = "GLAS00000232";
        public const string POSBunker = "GLAS00000233";
        public const string ShorePowerEvent = "GLAS00000234";
        public const string AccrualPrint = "GLAS00000235";
        public const string CRWOBJoiningBrief = "GLAS00000237";
        public const string ComponentMaintainer = "GLAS00000199";
        public const string SupplierTermsAndCondition = "GLAS00000238";
        public const string JobMaintainer = "GLAS00000239";
        public const string VesMOCSpecificAttribute = "GLAS00000240";
        /// <summary>
        /// This entry breaks the rising run: "GLAS00000174" sits between 240 and 242. A reader
        /// scanning this block for the highest number in use should not assume the last line holds
        /// it.
        /// </summary>
        public const string EngineLogbookDailyReport = "GLAS00000174";
        public const string RENTEVIASetup = "GLAS00000242";
        public const string RA_VesselAss = "GLAS00000036";
        public const string EntitySalesOrder = "GLAS00000243";
        public const string EntityProjectAttachment = "GLAS00000244";
        public const string VesselEPermit = "GLAS00000245";
        /// <summary>
        /// The final four constants use a "METX" prefix, numbered 1 to 4 in order. Since that
        /// prefix appears nowhere else here, a new "METX" value could start at 5 without colliding
        /// with any value already in this class.
        /// </summary>
        public const string YardDetail = "METX00000001";
        public const string HazoccAction = "METX00000002";
        public const string AlertDetails = "METX00000003";
        /// <summary>
        /// The last member of the class. Any constant added after it must follow the same
        /// four-letter, eight-digit string shape to match the other values. Because its text is
        /// copied into callers at compile time, callers see it only once they are recompiled.
        /// </summary>
        public const string AlertChecklist = "METX00000004";
    }
}
