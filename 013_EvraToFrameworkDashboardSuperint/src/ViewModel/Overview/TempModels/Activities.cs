/*
 * Groups nullable activity counts for the overview. Each category has a triplet of Ovd, Due and
 * Upc properties. The first six categories are Maintenance, CriticalMaint, Inspection,
 * InspFinding, Defect and Certification, followed by PerfReport, RiskAsst and JobSafetyAnalysis.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.Events;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview.TempModels
{
    public class Activities
    {
        /// <summary>
        /// Every count is an int?, so null marks a value that was never assigned, as distinct from
        /// a real zero.
        /// </summary>
        public int? MaintenanceOvd { get; set; }

        public int? MaintenanceDue { get; set; }

        public int? MaintenanceUpc { get; set; }

        public int? CriticalMaintOvd { get; set; }

        public int? CriticalMaintDue { get; set; }

        public int? CriticalMaintUpc { get; set; }

        public int? InspectionOvd { get; set; }

        public int? InspectionDue { get; set; }

        public int? InspectionUpc { get; set; }

        public int? InspFindingOvd { get; set; }

        public int? InspFindingDue { get; set; }

        public int? InspFindingUpc { get; set; }

        public int? DefectOvd { get; set; }

        public int? DefectDue { get; set; }

        public int? DefectUpc { get; set; }

        public int? CertificationOvd { get; set; }

        public int? CertificationDue { get; set; }

        public int? CertificationUpc { get; set; }


        /// <summary>
        /// The second group follows the same three-suffix pattern. That gives nine triplets,
        /// twenty-seven properties in all, with no logic.
        /// </summary>
        public int? PerfReportOvd { get; set; }

        public int? PerfReportDue { get; set; }

        public int? PerfReportUpc { get; set; }

        public int? RiskAsstOvd { get; set; }

        public int? RiskAsstDue { get; set; }

        public int? RiskAsstUpc { get; set; }

        public int? JobSafetyAnalysisOvd { get; set; }

        public int? JobSafetyAnalysisDue { get; set; }

        public int? JobSafetyAnalysisUpc { get; set; }
    }
}
