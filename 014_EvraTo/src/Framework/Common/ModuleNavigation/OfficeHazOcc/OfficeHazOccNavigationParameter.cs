using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc
{
    public class OfficeHazOccNavigationParameter
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string ReportId { get; set; }
        public string ParentId { get; set; }
        public string StatementId { get; set; }
        public DateTime? IncidentDate { get; set; }
        public object IncidentVisibilities { get; set; }
        public object IncidentCommonDetail { get; set; }
        public bool CanLinkChildHazoccReports { get; set; }
        public bool HasAccessToMedicalManager { get; set; }
    }
}
