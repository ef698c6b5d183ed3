/*
 * Defines a closed set of association kinds, each tagged through EnumValueData with a Name and a
 * KeyValue. Three key styles appear in sequence. From CertificateOrder to HazoccBreaks the keys
 * are GLAS-prefixed codes, the next 28 members use MRAA-prefixed codes, and from Document onward
 * the KeyValue is the identifier itself. Values are implicit, so CertificateOrder is 0, Document
 * is 76 and LinkPerformedForWorkOrder, the 114th member, is 113. The key codes follow neither
 * these positions nor, in places, ascending order.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common;

/// <summary>
/// Only appending after LinkPerformedForWorkOrder keeps existing integer values. Inserting a member
/// or moving one renumbers every member after that point.
/// </summary>
public enum VesselModuleAssociationType
{
    /// <summary>
    /// CertificateOrder has value 0 and so is default(VesselModuleAssociationType). An unassigned
    /// field of this type therefore reads as CertificateOrder, not as an absent association. In the
    /// coded blocks the Name always equals the identifier.
    /// </summary>
    [EnumValueData(Name = "CertificateOrder", KeyValue = "GLAS00000061")]
    CertificateOrder,
    [EnumValueData(Name = "HazOccDefect", KeyValue = "GLAS00000062")]
    HazOccDefect,
    [EnumValueData(Name = "InspectionDefect", KeyValue = "GLAS00000063")]
    InspectionDefect,
    /// <summary>
    /// Key suffixes jump from 63 to 125 here, so the codes are sparse and a gap between suffixes
    /// says nothing about how many members lie between them.
    /// </summary>
    [EnumValueData(Name = "InsuranceHazocc", KeyValue = "GLAS00000125")]
    InsuranceHazocc,
    [EnumValueData(Name = "MocTaskDefect", KeyValue = "GLAS00000159")]
    MocTaskDefect,
    [EnumValueData(Name = "MocTaskWorkOrder", KeyValue = "GLAS00000160")]
    MocTaskWorkOrder,
    [EnumValueData(Name = "MocTaskJSA", KeyValue = "GLAS00000161")]
    MocTaskJSA,
    [EnumValueData(Name = "MocTaskOrder", KeyValue = "GLAS00000162")]
    MocTaskOrder,
    [EnumValueData(Name = "MocEscalateTask", KeyValue = "GLAS00000164")]
    MocEscalateTask,
    [EnumValueData(Name = "EnvManDefect", KeyValue = "GLAS00000168")]
    EnvManDefect,
    [EnumValueData(Name = "PortPlanningVesVisit", KeyValue = "GLAS00000173")]
    PortPlanningVesVisit,
    [EnumValueData(Name = "PortPlanningVesVisitType", KeyValue = "GLAS00000174")]
    PortPlanningVesVisitType,
    [EnumValueData(Name = "ODSPurchOrder", KeyValue = "GLAS00000178")]
    ODSPurchOrder,
    [EnumValueData(Name = "ODSLandingFormItem", KeyValue = "GLAS00000189")]
    ODSLandingFormItem,
    [EnumValueData(Name = "ELBSludgeEvent", KeyValue = "GLAS00000194")]
    ELBSludgeEvent,
    [EnumValueData(Name = "ELBBilgeEvent", KeyValue = "GLAS00000195")]
    ELBBilgeEvent,
    [EnumValueData(Name = "ELBDrillHistory", KeyValue = "GLAS00000196")]
    ELBDrillHistory,
    [EnumValueData(Name = "ELBTestHistory", KeyValue = "GLAS00000197")]
    ELBTestHistory,
    [EnumValueData(Name = "PortActivityCertificate", KeyValue = "GLAS00000209")]
    PortActivityCertificate,
    [EnumValueData(Name = "PortActivityDefectManager", KeyValue = "GLAS00000230")]
    PortActivityDefectManager,
    [EnumValueData(Name = "InspectionFindingOrder", KeyValue = "GLAS00000235")]
    InspectionFindingOrder,
    [EnumValueData(Name = "CertificateDefect", KeyValue = "GLAS00000236")]
    CertificateDefect,
    [EnumValueData(Name = "HotelDefectOrder", KeyValue = "GLAS00000264")]
    HotelDefectOrder,
    [EnumValueData(Name = "WorkOrderRescheduleMOC", KeyValue = "GLAS00000288")]
    WorkOrderRescheduleMOC,
    /// <summary>
    /// DefectInsurance (value 24, suffix 316) comes before WorkPlanningJSAMapping (value 25, suffix
    /// 265), so sorting members by key would not reproduce declaration order.
    /// </summary>
    [EnumValueData(Name = "DefectInsurance", KeyValue = "GLAS00000316")]
    DefectInsurance,
    [EnumValueData(Name = "WorkPlanningJSAMapping", KeyValue = "GLAS00000265")]
    WorkPlanningJSAMapping,
    [EnumValueData(Name = "WorkPlanningPermitMapping", KeyValue = "GLAS00000266")]
    WorkPlanningPermitMapping,
    [EnumValueData(Name = "WorkPlanningMOCMapping", KeyValue = "GLAS00000267")]
    WorkPlanningMOCMapping,
    [EnumValueData(Name = "WorkOrderHistoryLandingFormItem", KeyValue = "GLAS00000336")]
    WorkOrderHistoryLandingFormItem,
    /// <summary>
    /// CRWAppraisalTrainingItemDetail (suffix 355) comes before PayrollConfigurableEmailFeatures
    /// (suffix 354), and VesselEPermitJSA (suffix 342) follows both: another place where key order
    /// and declaration order disagree.
    /// </summary>
    [EnumValueData(Name = "CRWAppraisalTrainingItemDetail", KeyValue = "GLAS00000355")]
    CRWAppraisalTrainingItemDetail,
    [EnumValueData(Name = "PayrollConfigurableEmailFeatures", KeyValue = "GLAS00000354")]
    PayrollConfigurableEmailFeatures,
    [EnumValueData(Name = "VesselEPermitJSA", KeyValue = "GLAS00000342")]
    VesselEPermitJSA,
    [EnumValueData(Name = "RequisitionWorkOrder", KeyValue = "GLAS00000530")]
    RequisitionWorkOrder,
    [EnumValueData(Name = "ShipsWorkOrderBreak", KeyValue = "GLAS00000537")]
    ShipsWorkOrderBreak,
    [EnumValueData(Name = "DefectsBreak", KeyValue = "GLAS00000538")]
    DefectsBreak,
    [EnumValueData(Name = "DefectCorrectiveActionFinding", KeyValue = "GLAS00000553")]
    DefectCorrectiveActionFinding,
    [EnumValueData(Name = "DefectCorrectiveActionRequisition", KeyValue = "GLAS00000554")]
    DefectCorrectiveActionRequisition,
    [EnumValueData(Name = "DefectCorrectiveActionWorkOrder", KeyValue = "GLAS00000555")]
    DefectCorrectiveActionWorkOrder,
    [EnumValueData(Name = "DefectCorrectiveActionDrillCampaign", KeyValue = "GLAS00000557")]
    DefectCorrectiveActionDrillCampaign,
    [EnumValueData(Name = "DefectCorrectiveActionDocumentManager", KeyValue = "GLAS00000558")]
    DefectCorrectiveActionDocumentManager,
    [EnumValueData(Name = "DefectWorkOrderComponent", KeyValue = "GLAS00000563")]
    DefectWorkOrderComponent,
    [EnumValueData(Name = "DefectWorkOrderParts", KeyValue = "GLAS00000564")]
    DefectWorkOrderParts,
    [EnumValueData(Name = "InspectionFindingCorrectiveActionDefect", KeyValue = "GLAS00000568")]
    InspectionFindingCorrectiveActionDefect,
    [EnumValueData(Name = "InspectionFindingCorrectiveActionRequisition", KeyValue = "GLAS00000569")]
    InspectionFindingCorrectiveActionRequisition,
    [EnumValueData(Name = "InspectionFindingCorrectiveActionWorkOrder", KeyValue = "GLAS00000570")]
    InspectionFindingCorrectiveActionWorkOrder,
    [EnumValueData(Name = "InspectionFindingCorrectiveActionDrillCampaign", KeyValue = "GLAS00000571")]
    InspectionFindingCorrectiveActionDrillCampaign,
    [EnumValueData(Name = "InspectionFindingCorrectiveActionDocumentManager", KeyValue = "GLAS00000572")]
    InspectionFindingCorrectiveActionDocumentManager,
    [EnumValueData(Name = "HazoccBreaks", KeyValue = "GLAS00000612")]
    HazoccBreaks,
    /// <summary>
    /// WorkOrderHistoryVesselEPermit is the first MRAA-keyed member, with value 48, so the 48
    /// GLAS-keyed members hold values 0 to 47.
    /// </summary>
    [EnumValueData(Name = "WorkOrderHistoryVesselEPermit", KeyValue = "MRAA00000033")]
    WorkOrderHistoryVesselEPermit,
    [EnumValueData(Name = "WorkOrderHistoryVesselEForms", KeyValue = "MRAA00000034")]
    WorkOrderHistoryVesselEForms,
    [EnumValueData(Name = "MocJsa", KeyValue = "MRAA00000089")]
    MocJsa,
    [EnumValueData(Name = "MocDefect", KeyValue = "MRAA00000090")]
    MocDefect,
    [EnumValueData(Name = "MocWorkOrder", KeyValue = "MRAA00000091")]
    MocWorkOrder,
    [EnumValueData(Name = "MocOrder", KeyValue = "MRAA00000092")]
    MocOrder,
    [EnumValueData(Name = "MOCTaskPermit", KeyValue = "MRAA00000096")]
    MOCTaskPermit,
    [EnumValueData(Name = "MOCPermit", KeyValue = "MRAA00000097")]
    MOCPermit,
    [EnumValueData(Name = "HazoccActionDefect", KeyValue = "MRAA00000135")]
    HazoccActionDefect,
    [EnumValueData(Name = "HazoccActionRequisition", KeyValue = "MRAA00000136")]
    HazoccActionRequisition,
    [EnumValueData(Name = "HazoccActionWorkOrder", KeyValue = "MRAA00000137")]
    HazoccActionWorkOrder,
    [EnumValueData(Name = "HazoccActionDrillCampaign", KeyValue = "MRAA00000138")]
    HazoccActionDrillCampaign,
    [EnumValueData(Name = "HazoccActionDocumentManager", KeyValue = "MRAA00000139")]
    HazoccActionDocumentManager,
    [EnumValueData(Name = "HazoccActionFinding", KeyValue = "MRAA00000142")]
    HazoccActionFinding,
    [EnumValueData(Name = "SurveyServicesPortCall", KeyValue = "MRAA00000145")]
    SurveyServicesPortCall,
    [EnumValueData(Name = "PortCallIncident", KeyValue = "MRAA00000146")]
    PortCallIncident,
    [EnumValueData(Name = "PortCallDefect", KeyValue = "MRAA00000147")]
    PortCallDefect,
    [EnumValueData(Name = "PortCallShipWorkOrder", KeyValue = "MRAA00000148")]
    PortCallShipWorkOrder,
    [EnumValueData(Name = "PortHazoccBreaks", KeyValue = "MRAA00000150")]
    PortHazoccBreaks,
    [EnumValueData(Name = "PortDefectBreaks", KeyValue = "MRAA00000151")]
    PortDefectBreaks,
    [EnumValueData(Name = "PortWorkOrderBreaks", KeyValue = "MRAA00000152")]
    PortWorkOrderBreaks,
    /// <summary>
    /// The numeric suffixes of the two prefixes overlap. GLAS00000162 is MocTaskOrder while
    /// MRAA00000162 is this member, and GLAS00000197 is ELBTestHistory while MRAA00000197 is
    /// LubeOilUnitId, so only the whole key string, prefix included, tells them apart.
    /// </summary>
    [EnumValueData(Name = "SurveyServicesRescheduleWorkOrder", KeyValue = "MRAA00000162")]
    SurveyServicesRescheduleWorkOrder,
    [EnumValueData(Name = "LubeOilUnitId", KeyValue = "MRAA00000197")]
    LubeOilUnitId,
    /// <summary>
    /// LubeOilSupplyOrderLine (suffix 200) precedes HazOccWorkOrderHistory (suffix 199), so the
    /// MRAA keys are not strictly ascending either.
    /// </summary>
    [EnumValueData(Name = "LubeOilSupplyOrderLine", KeyValue = "MRAA00000200")]
    LubeOilSupplyOrderLine,
    [EnumValueData(Name = "HazOccWorkOrderHistory", KeyValue = "MRAA00000199")]
    HazOccWorkOrderHistory,
    [EnumValueData(Name = "WorkOrderServiceRequisition", KeyValue = "MRAA00000203")]
    WorkOrderServiceRequisition,
    [EnumValueData(Name = "WorkOrderHistoryServiceRequisition", KeyValue = "MRAA00000204")]
    WorkOrderHistoryServiceRequisition,
    [EnumValueData(Name = "RequisitionWorkOrderHistory", KeyValue = "MRAA00000207")]
    RequisitionWorkOrderHistory,
    /// <summary>
    /// From Document (value 76) onward, the KeyValue repeats the identifier exactly. The Name is
    /// either the same string or its words spaced out, as in OfficeHazOccAssociationLink against
    /// "Office Haz Occ Association Link".
    /// </summary>
    [EnumValueData(Name = "Document", KeyValue = "Document")]
    Document,
    [EnumValueData(Name = "Hard", KeyValue = "Hard")]
    Hard,
    [EnumValueData(Name = "Office Haz Occ Association Link", KeyValue = "OfficeHazOccAssociationLink")]
    OfficeHazOccAssociationLink,
    [EnumValueData(Name = "Management Of Change JSA", KeyValue = "ManagementOfChangeJSA")]
    ManagementOfChangeJSA,
    [EnumValueData(Name = "Management Of Change Defect", KeyValue = "ManagementOfChangeDefect")]
    ManagementOfChangeDefect,
    [EnumValueData(Name = "Management Of Change Order", KeyValue = "ManagementOfChangeOrder")]
    ManagementOfChangeOrder,
    [EnumValueData(Name = "Management Of Change Work Order", KeyValue = "ManagementOfChangeWorkOrder")]
    ManagementOfChangeWorkOrder,
    [EnumValueData(Name = "MOC Task", KeyValue = "MOCTask")]
    MOCTask,
    /// <summary>
    /// The Name "MOCTASKJSA" differs from the earlier Name "MocTaskJSA" only in letter case, while
    /// their keys differ completely ("MOCTASKJSA" against GLAS00000161). A case-insensitive
    /// comparison of Names would match both members.
    /// </summary>
    [EnumValueData(Name = "MOCTASKJSA", KeyValue = "MOCTASKJSA")]
    MOCTASKJSA,
    [EnumValueData(Name = "MOCTASKDEFECTWORKORDER", KeyValue = "MOCTASKDEFECTWORKORDER")]
    MOCTASKDEFECTWORKORDER,
    [EnumValueData(Name = "MOCTASKPURCHASEORDERREQUISITION", KeyValue = "MOCTASKPURCHASEORDERREQUISITION")]
    MOCTASKPURCHASEORDERREQUISITION,
    [EnumValueData(Name = "MOCTASKDWORKORDER", KeyValue = "MOCTASKDWORKORDER")]
    MOCTASKDWORKORDER,
    [EnumValueData(Name = "MOCTASKEPERMIT", KeyValue = "MOCTASKEPERMIT")]
    MOCTASKEPERMIT,
    /// <summary>
    /// This JSA key is the same string as the JSA key in VesselModuleAssociationTable, but the two
    /// are members of separate enum types with different integer values (84 here against 76 there).
    /// </summary>
    [EnumValueData(Name = "JSA", KeyValue = "JSA")]
    JSA,
    [EnumValueData(Name = "PM Requisition", KeyValue = "PMRequisition")]
    PMRequisition,
    [EnumValueData(Name = "Work Order", KeyValue = "WorkOrder")]
    WorkOrder,
    [EnumValueData(Name = "Defect Manager", KeyValue = "DefectManager")]
    DefectManager,
    [EnumValueData(Name = "E Permit", KeyValue = "EPermit")]
    EPermit,
    [EnumValueData(Name = "Module In Module", KeyValue = "ModuleInModule")]
    ModuleInModule,
    [EnumValueData(Name = "JSA In Module", KeyValue = "JSAInModule")]
    JSAInModule,
    [EnumValueData(Name = "Requisition In Module", KeyValue = "RequisitionInModule")]
    RequisitionInModule,
    [EnumValueData(Name = "Dependent On", KeyValue = "DependentOn")]
    DependentOn,
    [EnumValueData(Name = "Hazocc Activity", KeyValue = "HazoccActivity")]
    HazoccActivity,
    [EnumValueData(Name = "Vessel Hazocc Ass Voyage Dtl Pre Break In Passage", KeyValue = "VesselHazoccAssVoyageDtlPreBreakInPassage")]
    VesselHazoccAssVoyageDtlPreBreakInPassage,
    /// <summary>
    /// DrydockToPort and OffHireWithDefect follow the same pattern as the members above: the key
    /// equals the identifier and the Name splits it into spaced words.
    /// </summary>
    [EnumValueData(Name = "Drydock To Port", KeyValue = "DrydockToPort")]
    DrydockToPort,
    [EnumValueData(Name = "Off Hire With Defect", KeyValue = "OffHireWithDefect")]
    OffHireWithDefect,
    [EnumValueData(Name = "Performance Management", KeyValue = "PerformanceManagement")]
    PerformanceManagement,
    [EnumValueData(Name = "MOCJSA Association", KeyValue = "MOCJSAAssociation")]
    MOCJSAAssociation,
    [EnumValueData(Name = "Office Task Related JSA", KeyValue = "OfficeTaskRelatedJSA")]
    OfficeTaskRelatedJSA,
    [EnumValueData(Name = "Job Safety Analysis", KeyValue = "JobSafetyAnalysis")]
    JobSafetyAnalysis,
    [EnumValueData(Name = "Purchasing", KeyValue = "Purchasing")]
    Purchasing,
    /// <summary>
    /// The key "MOC" is all upper case, and VesselModuleAssociationTable has a lower-case "moc"
    /// key, so the two strings are equal only under a comparison that ignores case.
    /// </summary>
    [EnumValueData(Name = "MOC", KeyValue = "MOC")]
    MOC,
    [EnumValueData(Name = "Findings", KeyValue = "Findings")]
    Findings,
    [EnumValueData(Name = "MA Case HDM", KeyValue = "MACaseHDM")]
    MACaseHDM,
    /// <summary>
    /// ORDERS is value 110, the last member before the three LinkPerformed members. Its identifier,
    /// Name and key are the same upper-case string.
    /// </summary>
    [EnumValueData(Name = "ORDERS", KeyValue = "ORDERS")]
    ORDERS,
    // The port event delay screen's links; no file gives their keys, so the key is the name.
    [EnumValueData(Name = "LinkPerformed", KeyValue = "LinkPerformed")]
    LinkPerformed,
    [EnumValueData(Name = "LinkPerformedInverse", KeyValue = "LinkPerformedInverse")]
    LinkPerformedInverse,
    [EnumValueData(Name = "LinkPerformedForWorkOrder", KeyValue = "LinkPerformedForWorkOrder")]
    LinkPerformedForWorkOrder
}
