/*
 * Bundles the options passed when opening a change-library screen: copy, edit, view and mapping
 * flags alongside ids and a status enum. Nothing here links the flags to each other, so any mix of
 * them can be set at once.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance
{
    public class ManagementOfChangeLibraryParameter
    {
        public string ParentModId { get; set; }
        public bool IsCopyMocDetails { get; set; }
        public bool IsCopyTaskDetails { get; set; }
        public bool IsCopyOtherDetails { get; set; }
        public bool IsFromClose { get; set; }
        public bool IsCopyMode { get; set; }
        public string ModId { get; set; }
        public string ParentId { get; set; }
        public bool IsInEditMode { get; set; }
        /// <summary>
        /// Typed as object, so the receiver must cast it to whatever type the sender stored.
        /// </summary>
        public object SharedObject { get; set; }
        public MOCStatus Status { get; set; }
        public string popupOrigin { get; set; }
        public List<string> SelectedIds { get; set; }
        public bool IsViewMode { get; set; }
        public bool IsMapVesselOffice { get; set; }
        public bool IsMapVessel { get; set; }
        public bool IsMapOffice { get; set; }
        public string ApplicableId {  get; set; }
    }
}
