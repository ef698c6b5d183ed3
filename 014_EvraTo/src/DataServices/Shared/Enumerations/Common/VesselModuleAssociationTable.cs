/*
 * Defines a fixed set of members, each tagged through EnumValueData with a Name and a KeyValue
 * that are readable identifier strings rather than coded numbers. Most earlier members repeat the
 * same string in Name and KeyValue. Later ones pair a spaced Name such as "Vessel Certificate"
 * with a joined KeyValue such as "VesselCertificate". Keys keep their mixed casing and underscores
 * exactly, so anything matching them character by character must use the same spelling.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common;
/// <summary>
/// Values are implicit: VESCERTIFICATE is 0 and HazardousOccurrence, the 89th member, is 88.
/// Inserting a member anywhere but at the end renumbers every member after it, and since
/// VESCERTIFICATE is 0, it is also the default value of this enum.
/// </summary>
public enum VesselModuleAssociationTable
{
    /// <summary>
    /// In this first stretch the Name equals the KeyValue, often in upper case, so displaying the
    /// Name shows the raw key string.
    /// </summary>
    [EnumValueData(Name = "VESCERTIFICATE", KeyValue = "VESCERTIFICATE")]
    VESCERTIFICATE,
    [EnumValueData(Name = "PURCHORDER", KeyValue = "PURCHORDER")]
    PURCHORDER,
    [EnumValueData(Name = "DefectWorkOrder", KeyValue = "DefectWorkOrder")]
    DefectWorkOrder,
    /// <summary>
    /// The identifiers in this stretch copy their keys exactly, underscores included, as in
    /// IncMan_Reports and VL_InsuranceClaims.
    /// </summary>
    [EnumValueData(Name = "IncMan_Reports", KeyValue = "IncMan_Reports")]
    IncMan_Reports,
    [EnumValueData(Name = "RISKMANDEFIC", KeyValue = "RISKMANDEFIC")]
    RISKMANDEFIC,
    [EnumValueData(Name = "VESCERTIFICATELOG", KeyValue = "VESCERTIFICATELOG")]
    VESCERTIFICATELOG,
    [EnumValueData(Name = "VL_InsuranceClaims", KeyValue = "VL_InsuranceClaims")]
    VL_InsuranceClaims,
    [EnumValueData(Name = "PPMWorkOrder", KeyValue = "PPMWorkOrder")]
    PPMWorkOrder,
    [EnumValueData(Name = "JSA_JobDetail", KeyValue = "JSA_JobDetail")]
    JSA_JobDetail,
    [EnumValueData(Name = "VESMOC_TaskBreakDown", KeyValue = "VESMOC_TaskBreakDown")]
    VESMOC_TaskBreakDown,
    [EnumValueData(Name = "VESMOC_EscalateDetail", KeyValue = "VESMOC_EscalateDetail")]
    VESMOC_EscalateDetail,
    [EnumValueData(Name = "ENVMAN_OILHEADER", KeyValue = "ENVMAN_OILHEADER")]
    ENVMAN_OILHEADER,
    [EnumValueData(Name = "POSPortPlanningActivity", KeyValue = "POSPortPlanningActivity")]
    POSPortPlanningActivity,
    [EnumValueData(Name = "VESVISIT", KeyValue = "VESVISIT")]
    VESVISIT,
    [EnumValueData(Name = "VESVISITTYPE", KeyValue = "VESVISITTYPE")]
    VESVISITTYPE,
    [EnumValueData(Name = "ENVMAN_OZONRECORDS", KeyValue = "ENVMAN_OZONRECORDS")]
    ENVMAN_OZONRECORDS,
    [EnumValueData(Name = "PPMLandingFormItem", KeyValue = "PPMLandingFormItem")]
    PPMLandingFormItem,
    [EnumValueData(Name = "ELBLogBook", KeyValue = "ELBLogBook")]
    ELBLogBook,
    [EnumValueData(Name = "VESDrillCampaignHistory", KeyValue = "VESDrillCampaignHistory")]
    VESDrillCampaignHistory,
    [EnumValueData(Name = "HotelDefectWorkOrder", KeyValue = "HotelDefectWorkOrder")]
    HotelDefectWorkOrder,
    [EnumValueData(Name = "PPMWorkOrderHistory", KeyValue = "PPMWorkOrderHistory")]
    PPMWorkOrderHistory,
    [EnumValueData(Name = "CRWTrainingNeed", KeyValue = "CRWTrainingNeed")]
    CRWTrainingNeed,
    [EnumValueData(Name = "CRWOBAppraisalItem", KeyValue = "CRWOBAppraisalItem")]
    CRWOBAppraisalItem,
    [EnumValueData(Name = "VESRESPSERVICE", KeyValue = "VESRESPSERVICE")]
    VESRESPSERVICE,
    [EnumValueData(Name = "PRLAttributeLookup", KeyValue = "PRLAttributeLookup")]
    PRLAttributeLookup,
    [EnumValueData(Name = "PosSeaBreak", KeyValue = "PosSeaBreak")]
    PosSeaBreak,
    [EnumValueData(Name = "MarineCorrectiveActionDetail", KeyValue = "MarineCorrectiveActionDetail")]
    MarineCorrectiveActionDetail,
    [EnumValueData(Name = "DocManCloudFile", KeyValue = "DocManCloudFile")]
    DocManCloudFile,
    [EnumValueData(Name = "VESPARTICULAR", KeyValue = "VESPARTICULAR")]
    VESPARTICULAR,
    [EnumValueData(Name = "VesInventory", KeyValue = "VesInventory")]
    VesInventory,
    [EnumValueData(Name = "EFMEFormHistory", KeyValue = "EFMEFormHistory")]
    EFMEFormHistory,
    [EnumValueData(Name = "VESEPermitDetails", KeyValue = "VESEPermitDetails")]
    VESEPermitDetails,
    [EnumValueData(Name = "PPMWorkPlanningHeader", KeyValue = "PPMWorkPlanningHeader")]
    PPMWorkPlanningHeader,
    [EnumValueData(Name = "VESDrillCampaignDetail", KeyValue = "VESDrillCampaignDetail")]
    VESDrillCampaignDetail,
    [EnumValueData(Name = "VESMOC_Detail", KeyValue = "VESMOC_Detail")]
    VESMOC_Detail,
    [EnumValueData(Name = "IncMan_Evaluation", KeyValue = "IncMan_Evaluation")]
    IncMan_Evaluation,
    /// <summary>
    /// Poslist keeps its lower-case "list" in both the Name and the key, unlike the upper-case
    /// POSPORTEVENT and POSPORTBREAK just below.
    /// </summary>
    [EnumValueData(Name = "Poslist", KeyValue = "Poslist")]
    Poslist,
    [EnumValueData(Name = "VESDryDockIWSDetails", KeyValue = "VESDryDockIWSDetails")]
    VESDryDockIWSDetails,
    [EnumValueData(Name = "POSPORTEVENT", KeyValue = "POSPORTEVENT")]
    POSPORTEVENT,
    [EnumValueData(Name = "PPMWorkOrderRescheduled", KeyValue = "PPMWorkOrderRescheduled")]
    PPMWorkOrderRescheduled,
    /// <summary>
    /// PosPortBreak (value 40) is the only member in this enum whose identifier and KeyValue
    /// differ: the key is upper-case "POSPORTBREAK". A case-sensitive match of the member name
    /// against its key therefore fails here, and nowhere else in this enum.
    /// </summary>
    [EnumValueData(Name = "POSPORTBREAK", KeyValue = "POSPORTBREAK")]
    PosPortBreak,
    [EnumValueData(Name = "OILGRADETYPE", KeyValue = "OILGRADETYPE")]
    OILGRADETYPE,
    [EnumValueData(Name = "UnitOfMeasure", KeyValue = "UnitOfMeasure")]
    UnitOfMeasure,
    [EnumValueData(Name = "OrderLine", KeyValue = "OrderLine")]
    OrderLine,
    [EnumValueData(Name = "PPMLubeOilROBDetail", KeyValue = "PPMLubeOilROBDetail")]
    PPMLubeOilROBDetail,
    /// <summary>
    /// Certificate, VESCERTIFICATE and, further down, VesselCertificate are three separate members
    /// with three distinct keys, so picking one does not cover the others.
    /// </summary>
    [EnumValueData(Name = "Certificate", KeyValue = "Certificate")]
    Certificate,
    [EnumValueData(Name = "Requisition", KeyValue = "Requisition")]
    Requisition,
    /// <summary>
    /// From VesselCertificate (value 47) onward, the KeyValue equals the identifier and the Name is
    /// usually the same words with spaces between them. The exceptions, whose Name is identical to
    /// the key, are JSA, ptjb, moc, SPPORDER and the two final members.
    /// </summary>
    [EnumValueData(Name = "Vessel Certificate", KeyValue = "VesselCertificate")]
    VesselCertificate,
    [EnumValueData(Name = "Order", KeyValue = "Order")]
    Order,
    [EnumValueData(Name = "Management Of Change JSA Id", KeyValue = "ManagementOfChangeJSAId")]
    ManagementOfChangeJSAId,
    [EnumValueData(Name = "Management Of Change Task Breakdown Id", KeyValue = "ManagementOfChangeTaskBreakdownId")]
    ManagementOfChangeTaskBreakdownId,
    [EnumValueData(Name = "Defect Manager Defect Id", KeyValue = "DefectManagerDefectId")]
    DefectManagerDefectId,
    /// <summary>
    /// OrderId, Order, OrderLine, OrderHeaders and OrderRequisitions are all separate members with
    /// separate keys, so code that handles one order-related member does not cover the rest.
    /// </summary>
    [EnumValueData(Name = "Order Id", KeyValue = "OrderId")]
    OrderId,
    [EnumValueData(Name = "Work Basket Work Order Id", KeyValue = "WorkBasketWorkOrderId")]
    WorkBasketWorkOrderId,
    [EnumValueData(Name = "E Permit Details Header", KeyValue = "EPermitDetailsHeader")]
    EPermitDetailsHeader,
    [EnumValueData(Name = "Ves Job Safety Analysis", KeyValue = "VesJobSafetyAnalysis")]
    VesJobSafetyAnalysis,
    [EnumValueData(Name = "Ves Module Associations", KeyValue = "VesModuleAssociations")]
    VesModuleAssociations,
    [EnumValueData(Name = "Ves Defect Work Order", KeyValue = "VesDefectWorkOrder")]
    VesDefectWorkOrder,
    [EnumValueData(Name = "Prc Order Header", KeyValue = "PrcOrderHeader")]
    PrcOrderHeader,
    [EnumValueData(Name = "Pms Defined Work Order", KeyValue = "PmsDefinedWorkOrder")]
    PmsDefinedWorkOrder,
    [EnumValueData(Name = "Ves E Permit Header", KeyValue = "VesEPermitHeader")]
    VesEPermitHeader,
    [EnumValueData(Name = "Vessel Job Jsa", KeyValue = "VesselJobJsa")]
    VesselJobJsa,
    [EnumValueData(Name = "Moc Task", KeyValue = "MocTask")]
    MocTask,
    [EnumValueData(Name = "Vessel Job", KeyValue = "VesselJob")]
    VesselJob,
    [EnumValueData(Name = "Vessel PM", KeyValue = "VesselPM")]
    VesselPM,
    [EnumValueData(Name = "Dwo", KeyValue = "Dwo")]
    Dwo,
    [EnumValueData(Name = "Ves Eform Permit Log", KeyValue = "VesEformPermitLog")]
    VesEformPermitLog,
    [EnumValueData(Name = "Work Orders", KeyValue = "WorkOrders")]
    WorkOrders,
    [EnumValueData(Name = "Management Of Change", KeyValue = "ManagementOfChange")]
    ManagementOfChange,
    [EnumValueData(Name = "JSA", KeyValue = "JSA")]
    JSA,
    [EnumValueData(Name = "Order Requisitions", KeyValue = "OrderRequisitions")]
    OrderRequisitions,
    /// <summary>
    /// The identifier, Name and key of ptjb and moc are all lower case. Compared case-sensitively,
    /// "moc" is a different string from the "MOC" key in VesselModuleAssociationType.
    /// </summary>
    [EnumValueData(Name = "ptjb", KeyValue = "ptjb")]
    ptjb,
    [EnumValueData(Name = "moc", KeyValue = "moc")]
    moc,
    /// <summary>
    /// VES_SPA is the only member from VesselCertificate onward whose Name is formed by replacing
    /// an underscore with a space ("VES SPA") rather than by splitting at capital letters.
    /// </summary>
    [EnumValueData(Name = "VES SPA", KeyValue = "VES_SPA")]
    VES_SPA,
    [EnumValueData(Name = "Voyage Dtl Pre Break In Passage", KeyValue = "VoyageDtlPreBreakInPassage")]
    VoyageDtlPreBreakInPassage,
    [EnumValueData(Name = "Voyage Pre Break In Passage", KeyValue = "VoyagePreBreakInPassage")]
    VoyagePreBreakInPassage,
    [EnumValueData(Name = "Vessel Dry Dock IWS Detail", KeyValue = "VesselDryDockIWSDetail")]
    VesselDryDockIWSDetail,
    [EnumValueData(Name = "Vessel Operational Detail", KeyValue = "VesselOperationalDetail")]
    VesselOperationalDetail,
    [EnumValueData(Name = "Performance Management Activity", KeyValue = "PerformanceManagementActivity")]
    PerformanceManagementActivity,
    [EnumValueData(Name = "Work Job Safety Analysis", KeyValue = "WorkJobSafetyAnalysis")]
    WorkJobSafetyAnalysis,
    [EnumValueData(Name = "Of MOC Task Detail", KeyValue = "OfMOCTaskDetail")]
    OfMOCTaskDetail,
    [EnumValueData(Name = "Document Master Task List Jsa Relation", KeyValue = "DocumentMasterTaskListJsaRelation")]
    DocumentMasterTaskListJsaRelation,
    [EnumValueData(Name = "Document Master Task", KeyValue = "DocumentMasterTask")]
    DocumentMasterTask,
    [EnumValueData(Name = "Office MOC Task", KeyValue = "OfficeMOCTask")]
    OfficeMOCTask,
    /// <summary>
    /// SPPORDER goes back to the upper-case style in which the Name and key are the same string,
    /// unlike the spaced Names around it.
    /// </summary>
    [EnumValueData(Name = "SPPORDER", KeyValue = "SPPORDER")]
    SPPORDER,
    [EnumValueData(Name = "Order Headers", KeyValue = "OrderHeaders")]
    OrderHeaders,
    [EnumValueData(Name = "Defect Link", KeyValue = "DefectLink")]
    DefectLink,
    // The port event delay screen's links; no file gives their keys, so the key is the name.
    [EnumValueData(Name = "PortCallSchedule", KeyValue = "PortCallSchedule")]
    PortCallSchedule,
    /// <summary>
    /// HazardousOccurrence is the last member, with value 88 and no trailing comma. No two members
    /// in this enum share a KeyValue, so each key string maps back to exactly one member, and a new
    /// member needs a key not already used.
    /// </summary>
    [EnumValueData(Name = "HazardousOccurrence", KeyValue = "HazardousOccurrence")]
    HazardousOccurrence
}
