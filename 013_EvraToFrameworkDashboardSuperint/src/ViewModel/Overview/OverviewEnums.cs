using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    /// <summary>
    /// The side list's selection as the services' TypeId. A single vessel is 1, as the overview's
    /// sentinel request and the vessel status map read it; the others follow the order
    /// GetTypeIdInput tests them in.
    /// </summary>
    internal enum OverviewTypeId
    {
        FLEET, VESSELTECH, COMPANY, PROPERTYMGMT, ORGANIZATION, FLEETTECH, FLEETTECH_ENTERINGMGMT, VESSELTECH_ENTERINGMGMT,
        FLEETTECH_LEAVINGMGMT, FLEETTECH_LEFTMGMT, VESSELTECH_LEFTMGMT, PORT, SUBDEPARTMENT
    }

    /// <summary>
    /// The sentinel scores' TypeId, the same numbers as OverviewTypeId.
    /// </summary>
    internal enum SentinelDashboardTypeId
    {
        Company = OverviewTypeId.COMPANY
    }

    /// <summary>
    /// An overview row's filter in the activities view: the key is the row's place in that view's
    /// legend (ActivitiesViewModel.CreateFilterItems); the defect rows after them use 16 to 19.
    /// </summary>
    internal enum OverviewActivityType
    {
        [EnumValueData(Name = "Insp./Audit", KeyValue = "2")]
        InspAudit,
        [EnumValueData(Name = "VIR", KeyValue = "3")]
        Vir,
        [EnumValueData(Name = "Insp. Finding", KeyValue = "5")]
        InsFind,
        [EnumValueData(Name = "Defect", KeyValue = "6")]
        Defect,
        [EnumValueData(Name = "Critical Defect", KeyValue = "7")]
        CriticalDefect,
        [EnumValueData(Name = "Coc Awaiting Defect", KeyValue = "8")]
        InProgressFlagByCoc,
        [EnumValueData(Name = "Cyber Security", KeyValue = "13")]
        CyberSecurity,
        [EnumValueData(Name = "Engineering Audit", KeyValue = "14")]
        EngineeringAudit,
        [EnumValueData(Name = "Coc", KeyValue = "15")]
        Coc
    }

    /// <summary>
    /// The activities view's tabs (ActivitiesViewModel: overdue 0, rescheduled 1, approval 2,
    /// never done 3, due 4).
    /// </summary>
    internal enum ActivityDashboardActionType
    {
        Overdue, RescheduleRequested, ForApproval, NeverDonePlanned, Due
    }

    /// <summary>
    /// The drills view's summary filters (0 not planned, 1 due, 2 overdue, 3 rescheduled).
    /// </summary>
    internal enum StandardDashboardSummaryTabType
    {
        Overdue = 2
    }

    /// <summary>
    /// The VOI view's tabs, 1 to 5 (VOIVesselDetailsMaxViewModel.SetSelectedTabItem).
    /// </summary>
    internal enum VOIDashboardTabIndex
    {
        VOTVessel = 1, AnnualReport, MinorClassNC, VoucherMissing, PMSOverdue
    }

    /// <summary>
    /// The performance tiles' filter, one per off-hire and underperformance tile in order.
    /// </summary>
    internal enum OverviewTileGrid
    {
        PerformanceContentKey0, PerformanceContentKey1, PerformanceContentKey2, PerformanceContentKey3
    }

    /// <summary>
    /// Tabs and filters that no view compares with a number; each is its place, from 0.
    /// </summary>
    internal enum RequisitionMaxViewTabIndex
    {
        Normal, AccrualAdjusted, SrManagerApproval
    }

    internal enum CrewListTabIndex
    {
        Approved
    }

    internal enum VesselListTabIndex
    {
        VesselReplication
    }

    internal enum DashboardTransportType
    {
        Manual, Auto
    }
}
