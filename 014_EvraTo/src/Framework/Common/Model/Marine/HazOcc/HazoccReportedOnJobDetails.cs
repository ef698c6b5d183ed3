/*
 * A report's title, date, category, class, actual severity and description, with its direct and
 * root cause questions and the vessel, ImrId and HroId it belongs to.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.HazardousOccurrences;

namespace EvraTo.Framework.Common.Model.Marine.HazOcc
{
    public class HazoccReportedOnJobDetails
    {
        public string ReportTitle { get; set; }
        /// <summary>
        /// ReportDate is a non-nullable DateTime, so an unset value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime ReportDate { get; set; }
        public string Category { get; set; }
        public string CategoryId { get; set; }
        public string ClassId { get; set; }
        public string ClassName { get; set; }
        public string ActualSeverity { get; set; }
        public string ActualSeverityId { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Both cause lists reuse HazOccQuestions from the contracts namespace.
        /// </summary>
        public List<HazOccQuestions> DirectCauses { get; set; }
        public List<HazOccQuestions> RootCauses { get; set; }
        public string VesselName { get; set; }
        public string VesselId { get; set; }
        public string ImrId { get; set; }
        public string HroId {  get; set; } 
    }
}
