/*
 * Summarises one rotation: the dismounted and mounted component names, types and running hours,
 * the parent component's name and hours, and the rotation date.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ComponentRotationDetails
    {
        public string DismountedComponentName { get; set; }
        public string MountedComponentName { get; set; }
        public string ParentComponentName { get; set; }
        /// <summary>
        /// Hours stay null when unknown.
        /// </summary>
        public int? ParentComponentRunningHours { get; set; }
        public DateTime? RotationDate { get; set; }
        public string DismountedComponentType { get; set; }
        public string MountedComponentType { get; set; }
        public int? DismountedComponentRunningHours { get; set; }
        public int? MountedComponentRunningHours { get; set; }


    }
}
