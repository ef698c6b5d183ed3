/*
 * Holds the fixed strings and enumerations that the technical manager dashboard shares: lookup
 * codes for severities, incident type and site types, keys for views, regions, geometries,
 * templates and styles, navigation targets, and enumerations for calendar filters, report types,
 * tabs, office summary levels and vessel count categories. Nothing here holds state or runs logic.
 * Callers compare against these values or look things up by them, so changing any string changes
 * what it matches elsewhere. Region and view keys are internal to the assembly, while the
 * constants and enumerations are public.
 */
namespace EvraTo.Framework.Dashboard.SSTechnicalManager
{
    /// <summary>
    /// Every member is const, so its value is compiled into each assembly that references it. A
    /// changed value reaches other assemblies only after they are rebuilt.
    /// </summary>
    public static class Constant
    {
        public const string RightShipWebsite = "https://www.rightship.com/";
        /// <summary>
        /// Severity codes are compared as opaque lookup codes. The three are distinct strings, so
        /// each names exactly one severity.
        /// </summary>
        public const string VerySeriousSeverity = "INCMAN000004";
        public const string SeriousSeverity = "INCMAN000002";
        public const string ModerateSeverity = "INCMAN000005";
        /// <summary>
        /// This incident type code for hazardous occurrences is kept apart from the severity codes
        /// above, although it has the same prefix.
        /// </summary>
        public const string IncidentHazoccType = "INCMAN000028";
        public const string ModuleName = "ShipsureSeniorManagersAndDirectorsDashboard";
        /// <summary>
        /// Holds the same text as ViewKeys.HazOccMax, so a view registered under either key is
        /// found under the other.
        /// </summary>
        public const string HazOccMaxView = "HazocMaxView";
        public const string CertificateOverdueView = "CertificateOverdueView";
        /// <summary>
        /// These three site type codes cover layover, at sea and at port, and they share one
        /// prefix.
        /// </summary>
        public const string SiteTypeLayover = "GLAS00000009";
        public const string SiteTypeAtSea = "GLAS00000037";
        public const string SiteTypeAtPort = "GLAS00000036";
        /// <summary>
        /// These are two different strings, so a comparison with one never matches the other.
        /// </summary>
        public const string AllOffice = "All Offices";
        public const string Offices = "Offices";
        /// <summary>
        /// Like the other Geometry, Template and Style keys below, this name is resolved by string
        /// at lookup time, so a misspelling shows up only when the lookup runs.
        /// </summary>
        public const string AlertGeometry = "AlertGeometry";
        public const string ChangeSupplierGeometry = "ChangeSupplierGeometry";
        /// <summary>
        /// The first key carries an SS prefix that the second lacks, so each must be used exactly
        /// as written.
        /// </summary>
        public const string DashboardTechnicalManagerOnRefresh = "SSDashboardTechnicalManagerOnRefresh";
        public const string DashboardTechnicalManagerFetchLTI = "DashboardTechnicalManagerFetchLTI";
        /// <summary>
        /// The navigation targets are fixed absolute addresses. Moving a target means editing the
        /// constant and rebuilding every referencing assembly.
        /// </summary>
        public const string NavigateURI = "https://www.google.com/url?q=http://dashboard-server.example:200/&sa=D&source=hangouts&ust=1590039556907000&usg=AFQjCNHwnVBrBx486AAQ4GoeBgt7GYlssQ";
        public const string NavigateFleetPerformanceDashboardCustomer = "http://reports-server.example/Reports/Pages/Report.aspx?ItemPath=%2fFleet+Performance+Dashboard%2fCustomer%2fReports%2fCustomer+Ranking";
        public const string NavigateFleetPerformanceDashboardCorrectiveActionPlans = "https://intranet.example/sites/marineoperations/SitePages/Fleet%20Performance%20Dashboard.aspx";
        public const string ViewAsAtDate = "ViewAsAtDate";
        public const string KpiDetails = "KpiDetails";
        /// <summary>
        /// The name already carries its .pdf extension.
        /// </summary>
        public const string FPInstructionDocumentNameWithFormat = "FleetPerformanceInstructions.pdf";
        public const string VesselChartOfAccountsGeometry = "VesselChartOfAccountsGeometry";
        /// <summary>
        /// Unlike the other keys here, this value contains spaces, so it must be matched with them.
        /// </summary>
        public const string DashboardVesselKpi = "Dashboard Vessel Kpi";
        public const string PlusGeometry = "PlusGeometry";
        public const string DashboardVesselKpiCheckboxTemplate = "DashboardVesselKpiCheckboxTemplate";
        public const string DashboardVesselKpiCheckboxHeaderStyle = "DashboardVesselKpiCheckboxHeaderStyle";
    }

    namespace Enumerations
    {
        using global::EvraTo.DataServices.Shared.DataAttributes;

        /// <summary>
        /// The values 0 to 3 are set explicitly, so stored or bound integers keep their meaning
        /// even if members are reordered.
        /// </summary>
        public enum CalendarFilterItemType
        {
            Daily = 0,
            Weekly = 1,
            BiWeekly = 2,
            Monthly =3
        }
        public static class Enumeration
        {
            public enum AttributeLookupCode
            {
                /// <summary>
                /// This enumeration has a single member, whose Name and KeyValue are both
                /// "Dashboard".
                /// </summary>
                [EnumValueData(Name = "Dashboard", KeyValue = "Dashboard")] Dashboard
            }

            public enum DateFilterType
            {
                /// <summary>
                /// This enumeration has a single member; its KeyValue is "1" and its implicit
                /// numeric value is 0.
                /// </summary>
                [EnumValueData(Name = "GHG Rating", KeyValue = "1")]
                GhgRating
            }

            /// <summary>
            /// The numeric values are implicit, 0 to 3 in declaration order, while KeyValue runs
            /// from "1" to "4". KeyValue is therefore one above the numeric value: GHGRatingReport
            /// is 3 with KeyValue "4".
            /// </summary>
            public enum ReportType
            {
                [EnumValueData(Name = "FPD Dashboard", KeyValue = "1")]
                FPDDashboard,

                [EnumValueData(Name = "RightShip Maintainer", KeyValue = "2")]
                RightShipMaintainer,

                [EnumValueData(Name = "KPI Reports", KeyValue = "3")]
                KPIReports,

                [EnumValueData(Name = "GHG Rating Report", KeyValue = "4")]
                GHGRatingReport
            }

            /// <summary>
            /// The implicit values are SeriousIncidents 0 and PscDetention 1, so inserting a member
            /// above them shifts both.
            /// </summary>
            public enum TabItemType
            {
                SeriousIncidents,
                PscDetention
            }

            /// <summary>
            /// The level of a row of the office summary matrix, as its GroupTypeId: 1 office, 3
            /// customer, 5 key customer; the fleet and vessel rows lie under them.
            /// </summary>
            public enum DetailLevel
            {
                /// <summary>
                /// The numbering is explicit because it must equal GroupTypeId. FleetLevel 2 and
                /// VesselLevel 4 fill the gaps between office 1, customer 3 and key customer 5.
                /// </summary>
                OfficeLevel = 1,
                FleetLevel = 2,
                CustomerLevel = 3,
                VesselLevel = 4,
                KeyCustomerLevel = 5
            }


            /// <summary>
            /// Numeric values run from 0 to 24 without gaps and are set explicitly. KeyValue
            /// repeats across members: "1" appears on Accident, CertificatesOverdue,
            /// InspectionOverdue and others. A KeyValue alone therefore does not pick out a member;
            /// the numeric value or the Name does.
            /// </summary>
            public enum TechnicalManagerVesselCount
            {

                /// <summary>
                /// The order is inverted between the two keys: Incident is 0 with KeyValue "2",
                /// while Accident is 1 with KeyValue "1".
                /// </summary>
                [EnumValueData(Name = "Serious Incidents", KeyValue = "2")]
                Incident = 0,

                [EnumValueData(Name = "Serious Accidents", KeyValue = "1")]
                Accident = 1,

                [EnumValueData(Name = "Certificates Overdue", KeyValue = "1")]
                CertificatesOverdue = 2,

                [EnumValueData(Name = "Inspections Overdue", KeyValue = "1")]
                InspectionOverdue = 3,

                [EnumValueData(Name = "Environmental Inspections Overdue", KeyValue = "2")]
                EnvironmentInsp = 4,

                [EnumValueData(Name = "Supt. Inspection with < 3 Findings", KeyValue = "3")]
                SuptInspection = 5,

                [EnumValueData(Name = "Overdue Finding for Defects", KeyValue = "2")]
                ODFD = 6,

                [EnumValueData(Name = "Vetting with > 4 Findings", KeyValue = "4")]
                VettingFindings = 7,

                [EnumValueData(Name = "Vetting Rejections", KeyValue = "5")]
                VettingRejection = 8,

                [EnumValueData(Name = "Conditions of Class", KeyValue = "6")]
                ConditionOfClass = 9,

                [EnumValueData(Name = "Overdue Vessel Inspection", KeyValue = "7")]
                OverdueVesselInspection = 10,

                /// <summary>
                /// OCMG4P and OCM differ only in their Name and numeric value. The member names
                /// stand as written, and the attribute Name holds the text attached to each.
                /// </summary>
                [EnumValueData(Name = "Overdue Maintainance > 4%", KeyValue = "1")]
                OCMG4P = 11,

                [EnumValueData(Name = "Overdue Critical Maintainance", KeyValue = "2")]
                OCM = 12,

                [EnumValueData(Name = "Dry-dock / IWS in next 6 months", KeyValue = "1")]
                DD6M = 13,

                [EnumValueData(Name = "Overdue Defects", KeyValue = "1")]
                ODF = 14,

                [EnumValueData(Name = "Port State Control Detention", KeyValue = "1")]
                PSCD = 15,

                [EnumValueData(Name = "Off-Hire Others", KeyValue = "2")]
                OffHire = 16,

                [EnumValueData(Name = "Off-Hire Technical Breakdown", KeyValue = "1")]
                OffHireTechnical = 17,

                [EnumValueData(Name = "Charter Underperformance (Speed)", KeyValue = "1")]
                CharterUnderperformanceSpeed = 18,

                [EnumValueData(Name = "Charter Underperformance (Fuel)", KeyValue = "1")]
                CharterUnderperformanceFuel = 19,

                [EnumValueData(Name = "In Technical Management", KeyValue = "1")]
                InTechnicalManagement = 20,

                [EnumValueData(Name = "Left Technical Management", KeyValue = "1")]
                LeftTechnicalManagement = 21,

                [EnumValueData(Name = "Environmental Training Compliance", KeyValue = "1")]
                EnvironmentalTrainingCompliance = 22,

                [EnumValueData(Name = "OPEX 5% > Budget", KeyValue = "1")]
                OperationalExpenditure = 23,

                [EnumValueData(Name = "Seafarer Declaration Compliance", KeyValue = "1")]
                SeafarerDeclarationCompliance = 24
            }

            /// <summary>
            /// This numbering differs from DetailLevel: Client is 1 here while CustomerLevel is 3
            /// there, and KeyCustomer is 2 against KeyCustomerLevel 5. Converting between the two
            /// needs an explicit mapping, not a cast.
            /// </summary>
            public enum OfficeCustomerViewType
            {
                Office = 0,
                Client = 1,
                KeyCustomer = 2,
                Fleet = 3
            }
        }
    }

    namespace Shared.Constants
    {
        /// <summary>
        /// Every key shares the prefix "Dashboard.SSTechnicalManager." and ends in "Region". The
        /// class is internal, so only this assembly can refer to these names.
        /// </summary>
        internal static class RegionKeys
        {
            public const string Kpi = "Dashboard.SSTechnicalManager.KpiRegion";
            public const string UrgentIssues = "Dashboard.SSTechnicalManager.UrgentIssuesRegion";
            public const string Overview = "Dashboard.SSTechnicalManager.OverviewRegion";
            public const string Activities = "Dashboard.SSTechnicalManager.ActivitiesRegion";

            /// <summary>
            /// Region names are grouped here: section regions first, then their Content and
            /// MaxContent regions. For procurement and vessel status, a plain content region and a
            /// maximised content region are kept separate.
            /// </summary>
            public const string HazardousOccurrences = "Dashboard.SSTechnicalManager.HazOccRegion";
            public const string VesselStatus = "Dashboard.SSTechnicalManager.VesselStatusRegion";
            public const string ProcurementAndBudget = "Dashboard.SSTechnicalManager.ProcurementAndBudgetRegion";
            public const string ActivitiesContent = "Dashboard.SSTechnicalManager.ActivitiesContentRegion";
            public const string ProcurementContent = "Dashboard.SSTechnicalManager.ProcurementContentRegion";
            public const string ProcurementMaxContent = "Dashboard.SSTechnicalManager.ProcurementMaxContentRegion";
            public const string VesselStatusContent = "Dashboard.SSTechnicalManager.VesselStatusContentRegion";
            public const string VesselStatusMaxContent = "Dashboard.SSTechnicalManager.VesselStatusMaxContentRegion";
        }

        /// <summary>
        /// Unlike the region keys, view keys carry no module prefix. Most end in "View", and a Max
        /// suffix marks the maximised form of a section.
        /// </summary>
        internal static class ViewKeys
        {
            public const string Kpi = "KpiView";
            public const string Overview = "OverviewView";
            public const string UrgentIssues = "UrgentIssuesView";
            public const string Activities = "ActivitiesView";
            public const string ActivitiesMax = "ActivitiesMaxView";
            public const string HazOccView = "HazocMaxView";
            public const string HazOccMax = "HazocMaxView";
            public const string ProcurementAndBudget = "ProcurementAndBudgetView";
            public const string ProcurementMax = "ProcurementAndBudgetMaxView";
            public const string VesselStatus = "VesselStatusView";
            public const string VesselStatusMax = "VesselStatusMaxView";
            /// <summary>
            /// The list and calendar views both belong to activities, while the budget and order
            /// status views both belong to procurement.
            /// </summary>
            public const string ActivitiesList = "ActivitiesListView";
            public const string ActivitiesCalendar = "ActivitiesCalendarView";
            public const string ProcurementBudget = "ProcurementBudgetView";
            public const string ProcurementOrderStatus = "ProcurementOrderStatusView";
            public const string ProcurementBudgetMax = "ProcurementBudgetMaxView";
            /// <summary>
            /// The map and timeline views belong to the vessel status section.
            /// </summary>
            public const string VesselStatusMap = "VesselStatusMapView";
            public const string VesselStatusTimeline = "VesselStatusTImeline"; 
        }
    }
}
