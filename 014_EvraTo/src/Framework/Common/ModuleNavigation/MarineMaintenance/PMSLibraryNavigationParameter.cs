/*
 * Holds the values passed when navigating within the PMS library, with regions grouping the ids
 * used to load the criticality tree and the shared job-type flags. Other members carry counter
 * flags, vessel details, a caller's navigation context, and a component selection list with its
 * callback. There is no logic, so every member stays at its default until assigned.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance
{
    public class PMSLibraryNavigationParameter
    {
        #region Parameters to load Criticality Tree View
        public string PgrId { get; set; }
        public string PtrId { get; set; }
        public string JobId { get; set; }
        public string ParentComponentId { get; set; }
        #endregion

        public bool IsViewMode { get; set; }
        public string ParentId { get; set; }
        public string SpareId { get; set; }
        public List<string> MappedJobIds { get; set; }
        /// <summary>
        /// The three counter flags are independent booleans and may all be false or several true.
        /// </summary>
        public bool HasRunningHrsCounter { get; set; }
        public bool HasRevolutionCounter { get; set; }
        public bool HasEventsCounter { get; set; }
        public string PjlId { get; set; }
        public string ReportFormName { get; set; }
        public string SyaId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }

        public INavigationContext ParentNavigationContext { get; set; }
        /// <summary>
        /// ExplorerType is nullable, so null remains distinct from every HierarchyExplorerType
        /// value.
        /// </summary>
        public HierarchyExplorerType? ExplorerType { get; set; }
        public object SelectedParts { get; set; }
        public bool IsSpareMaintainerImportBulk { get; set; }
        public bool IsInEditMode { get; set; }

        public string ComponentId { get; set; }
        #region CBM Survey Recorder
        public object SharedObject { get; set; }
        #endregion

        public Action SaveAction { get; set; }

        public List<string> VesselIds { get; set; }
        public List<ComponentExplorerSearchResponse> MappedComponents { get; set; }
        /// <summary>
        /// The callback receives a list of the same element type as MappedComponents, and it is
        /// null unless the caller supplies one.
        /// </summary>
        public Action<List<ComponentExplorerSearchResponse>> OnComponentsSelected { get; set; }
        #region common
        public bool IsStandingJob { get; set; }
        public bool IsCalendarBasedIntervalJob { get; set; }
        public bool ValidateComponentsWithJobInterval { get; set; }
        #endregion
    }
}
