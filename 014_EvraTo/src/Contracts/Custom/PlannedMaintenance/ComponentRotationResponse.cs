/*
 * Describes one recorded rotation under a parent component: the dismounted and mounted components
 * with ids, names, models and total running hours, the position, parent ids, hours and meter
 * hours, the vessel and the rotation date.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ComponentRotationResponse
    {
        public string PvrId { get; set; }
        public DateTime? RotatedDate { get; set; }
        public string DismountedComponent { get; set; }
        public string DismountedComponentId { get; set; }
        public string MountedComponent { get; set; }
        public string MountedComponentId { get; set; }
        public string Position { get; set; }
        public string ParentComponentPprId { get; set; }
        public int? DismountingComponentTotalRunningHrs { get; set; }
        public int? MountingComponentTotalRunningHrs { get; set; }
        public int? ParentComponentTotalRunningHrs { get; set; }
        public string ParentComponentId { get; set; }
        public string VesselId { get; set; }
        public string ParentComponentName { get; set; }
        public string DismountedComponentModel { get; set; }
        public string MountedComponentModel { get; set; }
        /// <summary>
        /// Two plain bools, each false when omitted; ComponentMain carries fields of the same
        /// names.
        /// </summary>
        public bool ResetCounterToZero { get; set; }
        public bool RetainLastCounterReading { get; set; }
        public int? ParentComponentMeterRunningHrs { get; set; }
    }
}
