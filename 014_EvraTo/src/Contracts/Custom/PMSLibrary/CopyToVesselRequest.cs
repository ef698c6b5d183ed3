/*
 * Describes how a component or job is copied to one target vessel. It says what goes along with it
 * (scheduled tasks, spares, child components, and jobs or spares linked to PPM components), the
 * last date and forecast averages for counters, the responsible department, rank and approver
 * rank, and the CMT source, grade, analysing company and template.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PMSLibrary
{
    public class CopyToVesselRequest
    {
        public string ComponentId { get; set; }
        public string JobId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public bool CopyAllScheduleTask { get; set; }
        public bool CopyAllSpares { get; set; }
        public bool CopyAllChildComponents { get; set; }
        public DateTime? Lastdate { get; set; }
        public int? RunningHoursForecastAverage { get; set; }
        public int? RevolutionsForecastAverage { get; set; }
        public int? EventsForecastAverage { get; set; }
        /// <summary>
        /// SelectedComponent is a list of strings, while ComponentList and SpareList below are
        /// single strings; both forms sit side by side in this contract.
        /// </summary>
        public List<string> SelectedComponent { get; set; }  
        public string ResponsibleDepartmentId { get; set; }
        public string ResponsibleRankId { get; set; }
        public string ApproverRankId { get; set; }
        /// <summary>
        /// This property is used to identify whether the component is critical or not
        /// </summary>
        public bool IsCritical { get; set; }
        //PPM-2226 PMS library - copy component: Option to copy jobs with PPM components
        public bool? CopyJobWithPPMComponent { get; set; }
        public string ComponentList { get; set; }
        public string CMTSource { get; set; }
        public string CMTGrade { get; set; }
        public string CMTAnalysingCompany { get; set; }
        public string CMTTemplate { get; set; }
        /// <summary>
        /// Nullable like CopyJobWithPPMComponent, so a value that was never set stays distinct from
        /// false.
        /// </summary>
        public bool? CopySpareWithPPMComponent { get; set; }
        public string SpareList { get; set; }
        public string ParentPtrId { get; set; }
        public string PgrId { get; set; }
    }
}
