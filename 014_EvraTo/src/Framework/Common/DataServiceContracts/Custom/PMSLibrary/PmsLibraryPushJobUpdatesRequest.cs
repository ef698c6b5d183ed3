/*
 * Carries a library job id, a set of boolean switches, one per job attribute, and the selected
 * vessel jobs and work orders. Both lists and the switches are plain auto-properties, so nothing
 * here validates them.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using EvraTo.Contracts.Custom.PlannedMaintenance;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PMSLibrary
{
    public class PmsLibraryPushJobUpdatesRequest
    {
        public string JobId { get; set; }
        /// <summary>
        /// Each IsUpdate flag is independent, defaults to false when omitted, and marks one
        /// attribute of the job: name, criticality, HSE assessment, JSA, permit, e-form, interval
        /// value, description or guidance documents.
        /// </summary>
        public bool IsUpdateNameAttribute { get; set; }
        public bool IsUpdateCriticalityAttribute { get; set; }
        public bool IsUpdateHseAssessmentRequiredAttribute { get; set; }
        public bool IsUpdateJsaRequiredAttribute { get; set; }
        public bool IsUpdatePermitRequiredAttribute { get; set; }
        public bool IsUpdateEFormRequiredAttribute { get; set; }
        public bool IsUpdateIntervalValueAttribute { get; set; }
        public bool IsUpdateJobDescriptionAttribute { get; set; }
        public bool IsUpdateGuidanceDocumentsAttribute { get; set; }

        /// <summary>
        /// Uses PmsLibraryMappedVesselJobDetailRes elements, each a vessel id paired with that
        /// vessel's job id.
        /// </summary>
        public List<PmsLibraryMappedVesselJobDetailRes> SelectedVesselJobDetail { get; set; }
        /// <summary>
        /// Elements come from the PlannedMaintenance contracts namespace imported above.
        /// </summary>
        public List<ScheduleTaskDetailForPushingUpdatesToVesselRes> SelectedWorkOrdersDetail { get; set; }

    }
}
