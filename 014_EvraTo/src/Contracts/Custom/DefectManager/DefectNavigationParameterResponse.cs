/*
 * Returns what is needed to navigate to a defect: vessel name, defect number, status id, and
 * nullable original due and estimated completion dates.
 */
using System;

namespace EvraTo.Contracts.Custom.DefectManager
{
    public class DefectNavigationParameterResponse
    {
        public string DwoId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string DefectNumber { get; set; }
        public DateTime? OriginalDueDate { get; set; }
        public DateTime? EstimatedCompletionDate { get; set; }
        public string DefectStatusId { get; set; }
    }
}
