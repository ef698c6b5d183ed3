/*
 * Plain data classes for a superintendent dashboard. One class is a request that filters COW
 * details by vessel, menu, identifier, statuses and risk factors. The others are result shapes for
 * defects, critical spares, inspections, procurement counts, operating costs and activity
 * summaries. They carry values filled in elsewhere and hold no shared state. The one piece of
 * logic is OperatingCostsResponse.RemainingPerc, which works out a percentage from Spent and
 * Remaining each time it is read. The activity and cost classes derive from BaseViewModel; the
 * rest are plain objects.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model.Dashboards.Superintendent
{
    /// <summary>
    /// Request carrying filter values. Nothing here sets defaults, so StatusIds and RiskFactorIds
    /// stay null unless a caller assigns them, and an empty list is distinct from an unset one.
    /// </summary>
    public class GetDashboardCOWDetailsRequest
    {
        public string VesselId { get; set; }
        public string MenuType { get; set; }
        public string Identifier { get; set; }
        /// <summary>
        /// Holds status ids as strings. No parsing or validation happens in this class.
        /// </summary>
        public List<string> StatusIds { get; set; }
        public List<string> RiskFactorIds { get; set; }
    }
    /// <summary>
    /// One row per rescheduled defect. Unlike the overdue and pending-approval rows, the vessel key
    /// here is named VesselId, not VesId, so mapping code has to use each class's own name.
    /// </summary>
    public class RescheduledDefectsSummary
    {
        public string CategoryName { get; set; }
        /// <summary>
        /// OriginalDueDate and CurrentDueDate are separate nullable values, so a row can hold both
        /// dates, one of them, or neither.
        /// </summary>
        public DateTime? CurrentDueDate { get; set; }
        public string DefectNumber { get; set; }
        public string DwoId { get; set; }
        public string SiteTypeDescription { get; set; }
        public string VOIRating { get; set; }
        /// <summary>
        /// Nullable, so a missing requisition count is stored as null rather than 0.
        /// </summary>
        public int? RequisitionCount { get; set; }
        public DateTime? OriginalDueDate { get; set; }
        public DateTime? ReportedDate { get; set; }
        public string Status { get; set; }
        public string SystemArea { get; set; }
        public string Title { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string TechFleetName { get; set; }
        public DateTime? CompletedDate { get; set; }
        public string VOI { get; set; }

    }

    /// <summary>
    /// Groups seven StackChild values, one per cost heading, as a single element of
    /// OperatingCostsResponse.ChartData. Any heading may be left null.
    /// </summary>
    public class StackParentV2
    {
        public EvraTo.Contracts.Custom.ProcurementAndBudget.StackChild Crewing { get; set; }
        public EvraTo.Contracts.Custom.ProcurementAndBudget.StackChild Technical { get; set; }
        public EvraTo.Contracts.Custom.ProcurementAndBudget.StackChild Insurance { get; set; }
        public EvraTo.Contracts.Custom.ProcurementAndBudget.StackChild UnBudgeted { get; set; }
        public EvraTo.Contracts.Custom.ProcurementAndBudget.StackChild Management { get; set; }
        public EvraTo.Contracts.Custom.ProcurementAndBudget.StackChild Maintenance { get; set; }
        public EvraTo.Contracts.Custom.ProcurementAndBudget.StackChild OperatingCosts { get; set; }
    }



    /// <summary>
    /// One row per overdue defect. It has the same fields as PendingApprovalDefectsSummary plus
    /// VOIRatingColor.
    /// </summary>
    public class OverdueDefectsSummary
    {
        public string CategoryName { get; set; }
        public DateTime? CurrentDueDate { get; set; }
        public string DefectNumber { get; set; }
        public string DwoId { get; set; }
        public DateTime? OriginalDueDate { get; set; }
        public string Status { get; set; }
        public string SystemArea { get; set; }
        public string Title { get; set; }
        public string VesId { get; set; }
        public string VesselName { get; set; }
        public string TechFleetName { get; set; }
        public DateTime? CompletedDate { get; set; }
        public string VOIRating { get; set; }
        public string VOI { get; set; }
        /// <summary>
        /// Stored as given next to VOIRating. Nothing in this class derives one from the other.
        /// </summary>
        public string VOIRatingColor { get; set; }
        public string SiteTypeDescription { get; set; }
        public int? RequisitionCount { get; set; }
    }
    /// <summary>
    /// One row per defect pending approval. It has the same shape as OverdueDefectsSummary but no
    /// VOIRatingColor.
    /// </summary>
    public class PendingApprovalDefectsSummary
    {
        public string CategoryName { get; set; }
        public DateTime? CurrentDueDate { get; set; }
        public string DefectNumber { get; set; }
        public string DwoId { get; set; }
        public DateTime? OriginalDueDate { get; set; }
        public string Status { get; set; }
        public string SystemArea { get; set; }
        public string Title { get; set; }
        public string VesId { get; set; }
        public string VesselName { get; set; }
        public string TechFleetName { get; set; }
        public DateTime? CompletedDate { get; set; }
        public string VOIRating { get; set; }
        public string VOI { get; set; }
        public string SiteTypeDescription { get; set; }
        public int? RequisitionCount { get; set; }
    }
    /// <summary>
    /// Four non-nullable counts, each defaulting to 0 when unset.
    /// </summary>
    public class CriticalSparesCountResponse 
    {
        public int TechnicalCriticalMinCount { get; set; }
        public int TotalCriticalSparesCount { get; set; }
        public int TotalOrderedSpares { get; set; }
        /// <summary>
        /// The property name is kept exactly as written, because anything that binds or maps by
        /// name depends on this spelling.
        /// </summary>
        public int TotelveVanrderedSpares { get; set; }
    }



    /// <summary>
    /// One row per critical spare inventory item. It combines stock levels with the fields of a
    /// related order, so order fields may be empty when no order exists.
    /// </summary>
    public class CriticalSparesDetailsResponse
    {
        public string VesInventoryId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string VesInventoryName { get; set; }
        public string ComponentName { get; set; }
        public string MakerReference { get; set; }
        public string DrawingPosition { get; set; }
        public string PlateSheetNumber { get; set; }
        public string MeasurementUnit { get; set; }
        /// <summary>
        /// The stock figures are nullable ints, so an unknown level stays null rather than reading
        /// as zero.
        /// </summary>
        public int? MinimumStock { get; set; }
        public int? OperationalMinimumStock { get; set; }
        public int? RemainingOnBoard { get; set; }
        public int? PendingSparesCount { get; set; }
        public string CoyId { get; set; }
        public string OrderId { get; set; }
        public string OrderNumber { get; set; }
        public string PtrId { get; set; }
        public string OrderStatus { get; set; }
        public string OrderStage { get; set; }
        public string OrdStatus { get; set; }
        public string OrderType { get; set; }
        public string OrderName { get; set; }
        public string PartName { get; set; }
        public DateTime? OrderedDate { get; set; }
        public DateTime? ExpectedDeliveryDate { get; set; }
        /// <summary>
        /// Non-nullable, unlike the stock counts, so a row with no order still reports 0 here.
        /// </summary>
        public int OrderQuantity { get; set; }
        public string ExpectedPortLocation { get; set; }
        /// <summary>
        /// A stored flag. It is not worked out here from RemainingOnBoard and MinimumStock, so
        /// nothing in this class keeps it in step with those values.
        /// </summary>
        public bool IsROBLessThanMin { get; set; }
    }

    /// <summary>
    /// The order-only part of CriticalSparesDetailsResponse, using the same field names and types.
    /// </summary>
    public class CriticalSparesOrderDetailsResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string CoyId { get; set; }
        public string OrderId { get; set; }
        public string OrderNumber { get; set; }
        public string PtrId { get; set; }
        public string OrderStatus { get; set; }
        public string OrderStage { get; set; }
        public string OrdStatus { get; set; }
        public string OrderType { get; set; }
        public string OrderName { get; set; }
        public string PartName { get; set; }
        public DateTime? OrderedDate { get; set; }
        public DateTime? ExpectedDeliveryDate { get; set; }
        /// <summary>
        /// Non-nullable, so it defaults to 0 when no quantity is set.
        /// </summary>
        public int OrderQuantity { get; set; }
        public string ExpectedPortLocation { get; set; }

    }


    /// <summary>
    /// One inspection awaiting approval, with its findings listed alongside TotalFindings.
    /// </summary>
    public class InspectionsForApprovalSummary
    {
        public int TotalFindings { get; set; }
        /// <summary>
        /// Non-nullable, unlike the other dates here, so an unset value reads as DateTime.MinValue
        /// instead of null.
        /// </summary>
        public DateTime DueDate { get; set; }
        public DateTime? DateClosed { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        /// <summary>
        /// May be null when unassigned. TotalFindings is stored on its own and is not computed from
        /// this list's count.
        /// </summary>
        public List<EvraTo.Contracts.DtoClasses.InspectionSummaryTypes.Finding> Findings { get; set; }
        public string InspectionType { get; set; }
        public string VesId { get; set; }
        public string VesselName { get; set; }
        public string VrpId { get; set; }
        public string VstId { get; set; }
        public string TechFleetName { get; set; }
        /// <summary>
        /// A plain int that defaults to 0. No unit or meaning is enforced here.
        /// </summary>
        public int DefInterval { get; set; }
    }


    /// <summary>
    /// One overdue inspection type for a vessel: the last occurrence, the interval, and the next
    /// due date.
    /// </summary>
    public class InspectionsOverdueSummary
    {
        public string InspectionTypeId { get; set; }
        public string InspectionType { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        /// <summary>
        /// Nullable start and end of the last occurrence, so a type that has never been done can
        /// leave both null.
        /// </summary>
        public DateTime? LastOccured { get; set; }
        public DateTime? LastOccuredEnd { get; set; }
        public string LastOccurranceInspectionId { get; set; }
        public int InspectionInterval { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime NextDue { get; set; }
        public string TechFleetName { get; set; }
        public int DefInterval { get; set; }
    }

    /// <summary>
    /// Procurement counts split by stage (requisition, enquiry, authorise, purchase order, MARPOL)
    /// and by urgency or approval.
    /// </summary>
    public class ProcurementOrderStatusDashboardSummary
    {
        public int PurchaseOrderNormal { get; set; }
        public int PurchaseOrderUrgent { get; set; }
        public int AuthoriseEnquiryNormal { get; set; }
        public int AuthoriseEnquiryUrgent { get; set; }
        public int AuthoriseEnquiryApproval { get; set; }
        public int AuthoriseSeniorApproval { get; set; }
        public int EnquiryNormal { get; set; }
        public int EnquiryUrgent { get; set; }
        public int EnquiryApproval { get; set; }
        public int RequisitionNormal { get; set; }
        public int RequisitionUrgent { get; set; }

        /// <summary>
        /// The totals are separate settable values, not sums of the counts above, so whoever fills
        /// this object must set them.
        /// </summary>
        public int TotalApproval { get; set; }
        public int TotalNormal { get; set; }
        public int TotalUrgent { get; set; }
        public int TotalSeniorAuthorise { get; set; }
        public int MarpolOrdersNormal { get; set; }
        public int MarpolOrdersUrgent { get; set; }
        public int MarpolOrdersApproval { get; set; }
    }

    /// <summary>
    /// Has the same counts as ProcurementOrderStatusDashboardSummary, plus accrual-adjusted figures
    /// for purchase orders and in total.
    /// </summary>
    public class ProcurementOverviewCountSummary
    {
        public int PurchaseOrderNormal { get; set; }
        public int PurchaseOrderUrgent { get; set; }
        public int PurchaseOrderAccrualAdjusted { get; set; }
        public int AuthoriseEnquiryNormal { get; set; }
        public int AuthoriseEnquiryUrgent { get; set; }
        public int AuthoriseEnquiryApproval { get; set; }
        public int AuthoriseSeniorApproval { get; set; }
        public int EnquiryNormal { get; set; }
        public int EnquiryUrgent { get; set; }
        public int EnquiryApproval { get; set; }
        public int RequisitionNormal { get; set; }
        public int RequisitionUrgent { get; set; }

        public int TotalApproval { get; set; }
        public int TotalNormal { get; set; }
        public int TotalUrgent { get; set; }
        public int TotalSeniorAuthorise { get; set; }
        /// <summary>
        /// Stored on its own, like the other totals. It is not computed from
        /// PurchaseOrderAccrualAdjusted.
        /// </summary>
        public int TotalAccrualAdjusted { get; set; }
        public int MarpolOrdersNormal { get; set; }
        public int MarpolOrdersUrgent { get; set; }
        public int MarpolOrdersApproval { get; set; }
    }

    /// <summary>
    /// Cost and budget figures for one vessel and currency, with chart data for the stacked
    /// breakdown.
    /// </summary>
    public class OperatingCostsResponse : BaseViewModel
    {
        public string Currency { get; set; }
        public string Name { get; set; }
        public string VesselId { get; set; }
        /// <summary>
        /// Spent and Remaining are the only inputs to RemainingPerc. Total and Percent play no part
        /// in it.
        /// </summary>
        public double Spent { get; set; }
        public double Remaining { get; set; }
        /// <summary>
        /// Computed on every read and never stored. It is Remaining as a percentage of Spent, not
        /// of Total. For example, Spent 200 and Remaining 50 give 50 / 200 * 100 = 25. Remaining
        /// 300 on Spent 100 gives 300, and a negative Remaining gives a negative result.
        /// </summary>
        public double RemainingPerc
        {
            get
            {
                double RemainingPercentage = 0;
                // When Spent is 0 or negative the result stays 0. This avoids the infinity or NaN
                // that double division by zero would give.
                if(Spent > 0)
                  RemainingPercentage = Remaining / Spent * 100;
                return RemainingPercentage;
            }
        }
        /// <summary>
        /// Total and Percent are plain settable values. They do not depend on Spent, Remaining or
        /// RemainingPerc.
        /// </summary>
        public double Total { get; set; }
        public double Percent { get; set; }
        /// <summary>
        /// An ObservableCollection, so adding or removing items raises collection-change
        /// notifications for bound views. Replacing the whole property does not raise them through
        /// this class.
        /// </summary>
        public ObservableCollection<StackParentV2> ChartData { get; set; }
        public string BudgetStatus { get; set; }
    }


    /// <summary>
    /// One order row behind an equipment-category chart segment.
    /// </summary>
    public class ProcurementEquipmentCategoryDetails
    {
        public string VesselName { get; set; }
        public string AccID { get; set; }
        public string CoyId { get; set; }
        public string ChartDesription { get; set; }
        public string OrdStatus { get; set; }
        public string OrderName { get; set; }
        public string OrderNumber { get; set; }
        public string OrderType { get; set; }
        public string OrderStatus { get; set; }
        /// <summary>
        /// Nullable, so rows without an entry date or expected delivery date keep null.
        /// </summary>
        public DateTime? DateEntered { get; set; }
        public DateTime? DateExpectedDelivery { get; set; }
        public string PortName { get; set; }
    }
    /// <summary>
    /// Order counts for each critical-system category, plus a category total.
    /// </summary>
    public class ProcurementEquipmentCategorySummary
    {
        public int EqCatIsmCriticalSystems { get; set; }
        public int EqCatSafetyCriticalSystems { get; set; }
        public int EqCatEnvCriticalSystems { get; set; }
        public int EqCatBusinessCriticalSystems { get; set; }
        /// <summary>
        /// Stored on its own, and not computed as the sum of the four category counts.
        /// </summary>
        public int TotalCategoryRecords { get; set; }
    }

    /// <summary>
    /// Defect activity counts. The non-nullable totals at the top default to 0. The nullable
    /// breakdowns group counts for due, overdue, rescheduled, for-approval and new-created defects
    /// by critical, below-4 VOI, CoC-approved, awaiting-flag and flag-issued.
    /// </summary>
    public class ActivitiesDefectSummary : BaseViewModel
    {
        /// <summary>
        /// The totals are settable values and are not derived from the nullable breakdowns below.
        /// </summary>
        public int DueTotal { get; set; }
        public int OverdueTotal { get; set; }
        public int RescheduledTotal { get; set; }
        public int ForApprovalTotal { get; set; }

        public int NeverDoneTotal { get; set; }

        /// <summary>
        /// Nullable like the breakdowns, unlike the int totals above it, so an unset new-created
        /// total reads as null rather than 0.
        /// </summary>
        public Nullable<int> NewCreatedTotalDefect { get; set; }
        public Nullable<int> DueDefect { get; set; }
        public Nullable<int> OverdueDefect { get; set; }
        public Nullable<int> RescheduledDefect { get; set; }
        public Nullable<int> ForApprovalDefect { get; set; }

        public Nullable<int> DueCriticalDefect { get; set; }
        public Nullable<int> OverdueCriticalDefect { get; set; }
        public Nullable<int> RescheduledCriticalDefect { get; set; }
        public Nullable<int> ForApprovalCriticalDefect { get; set; }
        public Nullable<int> OverdueCocAwaitingDefect { get; set; }

        public Nullable<int> DueBelow4VOIDefect { get; set; }
        public Nullable<int> OverdueBelow4VOIDefect { get; set; }
        public Nullable<int> RescheduledBelow4VOIDefect { get; set; }
        public Nullable<int> ForApprovalBelow4VOIDefect { get; set; }

        public Nullable<int> DueCocApprovedDefect { get; set; }
        public Nullable<int> OverdueCocApprovedDefect { get; set; }
        public Nullable<int> RescheduledCocApprovedDefect { get; set; }
        public Nullable<int> ForApprovalCocApprovedDefect { get; set; }

        public Nullable<int> DueAwaitingFlagDefect { get; set; }
        public Nullable<int> OverdueAwaitingFlagDefect { get; set; }
        public Nullable<int> RescheduledAwaitingFlagDefect { get; set; }
        public Nullable<int> ForApprovalAwaitingFlagDefect { get; set; }

        public Nullable<int> DueFlagIssuedDefect { get; set; }
        public Nullable<int> OverdueFlagIssuedDefect { get; set; }
        public Nullable<int> RescheduledFlagIssuedDefect { get; set; }
        public Nullable<int> ForApprovalFlagIssuedDefect { get; set; }

        public Nullable<int> NewCreatedDefect { get; set; }
        public Nullable<int> NewCreatedCriticalDefect { get; set; }
        public Nullable<int> NewCreatedBelow4VOIDefect { get; set; }
        public Nullable<int> NewCreatedCocApprovedDefect { get; set; }
        public Nullable<int> NewCreatedAwaitingFlagDefect { get; set; }
        public Nullable<int> NewCreatedFlagIssuedDefect { get; set; }
    }

    /// <summary>
    /// Activity counts for inspection findings and certificates. It has int totals and nullable
    /// due, overdue, rescheduled and for-approval breakdowns.
    /// </summary>
    public class ActivitiesInsFindCertSummary : BaseViewModel
    {
        public int DueTotal { get; set; }
        public int OverdueTotal { get; set; }
        public int RescheduledTotal { get; set; }
        public int ForApprovalTotal { get; set; }

        public int NeverDoneTotal { get; set; }

        public Nullable<int> DueInspectionFinding { get; set; }
        public Nullable<int> OverdueInspectionFinding { get; set; }
        public Nullable<int> DueCertificate { get; set; }
        public Nullable<int> OverdueCertification { get; set; }
        public Nullable<int> RescheduledInspectionFinding { get; set; }
        public Nullable<int> ForApprovalInspectionFinding { get; set; }

        public Nullable<int> RescheduledCertification { get; set; }
        public Nullable<int> ForApprovalCertification { get; set; }  
    }

    /// <summary>
    /// Inspection activity counts split by inspection kind: general, VIR, annual, cyber security,
    /// live engineering audit and CoC. Each kind has due, overdue, for-approval and never-done
    /// values.
    /// </summary>
    public class ActivitiesInsVirCySecLivEngCertSummary : BaseViewModel
    {
        public int DueTotal { get; set; }
        public int OverdueTotal { get; set; }
        public int RescheduledTotal { get; set; }
        public int ForApprovalTotal { get; set; }

        public int NeverDoneTotal { get; set; }

        public Nullable<int> DueInspection { get; set; }
        public Nullable<int> OverdueInspection { get; set; }
        public Nullable<int> ForApprovalInspection { get; set; }
        public Nullable<int> NeverDoneInspection { get; set; }

        public Nullable<int> DueVirInspection { get; set; }
        public Nullable<int> OverdueVirInspection { get; set; }
        public Nullable<int> ForApprovalVirInspection { get; set; }
        public Nullable<int> NeverDoneVirInspection { get; set; }

        public Nullable<int> DueAnnualInspection { get; set; }
        public Nullable<int> OverdueAnnualInspection { get; set; }
        public Nullable<int> ForApprovalAnnualInspection { get; set; }
        public Nullable<int> NeverDoneAnnualInspection { get; set; }

        public Nullable<int> DueCyberSecurityInspection { get; set; }
        public Nullable<int> OverdueCyberSecurityInspection { get; set; }
        public Nullable<int> ForApprovalCyberSecurityInspection { get; set; }
        public Nullable<int> NeverDoneCyberSecurityInspection { get; set; }

        public Nullable<int> DueLiveEnggAuditInspection { get; set; }
        public Nullable<int> OverdueLiveEnggAuditInspection { get; set; }
        public Nullable<int> ForApprovalLiveEnggAuditInspection { get; set; }
        public Nullable<int> NeverDoneLiveEngineeringInspection { get; set; }

        public Nullable<int> DueCocInspection { get; set; }
        public Nullable<int> OverdueCocInspection { get; set; }
        public Nullable<int> ForApprovalCocInspection { get; set; }
        public Nullable<int> NeverDoneCocInspection { get; set; }

        /// <summary>
        /// The rescheduled counts do not share one prefix: the first uses Rescheduled and the other
        /// three use Reschedule. Code that sets them by name must use each spelling as written.
        /// </summary>
        public Nullable<int> RescheduledInspection { get; set; }
        public Nullable<int> RescheduleCyberSecurityInspection { get; set; }
        public Nullable<int> RescheduleLiveEnggAuditInspection { get; set; }
        public Nullable<int> RescheduleCocInspection { get; set; }
    }

    /// <summary>
    /// Maintenance activity counts, including critical maintenance, PMS certificates and planned
    /// work.
    /// </summary>
    public class ActivitiesMaintenancePMSCertSummary : BaseViewModel
    {
        public int DueTotal { get; set; }
        public int OverdueTotal { get; set; }
        public int RescheduledTotal { get; set; }
        public int ForApprovalTotal { get; set; }

        public int NeverDoneTotal { get; set; }

        public Nullable<int> DueMaintenance { get; set; }
        public Nullable<int> OverdueMaintenance { get; set; }
        public Nullable<int> RescheduledMaintenance { get; set; }
        public Nullable<int> ForApprovalMaintenance { get; set; }

        public Nullable<int> DueCriticalMaintenance { get; set; }
        public Nullable<int> OverdueCriticalMaintenance { get; set; }
        public Nullable<int> RescheduledCriticalMaintenance { get; set; }
        public Nullable<int> ForApprovalCriticalMaintenance { get; set; }

        public Nullable<int> OverduePMSCertificate { get; set; }
        public Nullable<int> DuePMSCertificate { get; set; }

        /// <summary>
        /// The planned breakdowns are nullable, but PlannedForTotal is a non-nullable int that
        /// defaults to 0.
        /// </summary>
        public Nullable<int> PlannedForMaintenance { get; set; }
        public Nullable<int> PlannedForCriticalMaintenance { get; set; }
        /// <summary>
        /// Set on its own, not summed from the two planned counts above.
        /// </summary>
        public int PlannedForTotal { get; set; }

    }
}
