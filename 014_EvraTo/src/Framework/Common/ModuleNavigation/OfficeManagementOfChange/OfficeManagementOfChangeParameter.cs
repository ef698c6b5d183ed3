/*
 * A settable property bag that callers fill and hand to the Office MOC navigation methods as the
 * dialog parameter. It has no logic, so every unset property keeps its default: null for strings,
 * lists and objects, false for flags, and the enum's zero value for status.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange
{
    public class OfficeManagementOfChangeParameter
    {
        public UserMenuItem SelectedVessel { get; set; }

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
        /// Typed as object, so the receiving view must know the runtime type and cast it.
        /// </summary>
        public object SharedObject { get; set; }

        public MOCStatus status { get; set; }

        public string popupOrigin { get; set; }

        /// <summary>
        /// Stays null unless a caller assigns a list, so readers must allow for a missing list as
        /// well as an empty one.
        /// </summary>
        public List<string> SelectedIds { get; set; }

        public string RoleId { get; set; }

        public bool IsViewMode { get; set; }

        public bool IsHideEscalatioSideDetail { get; set; }

        public string MedId { get; set; }

        public string VesselId { get; set; }

        public bool SendForApproval { get; set; }

        public bool IsNavigateReview { get; set; }

        public string OfficeName { get; set; }

        public bool IsFinalSendToOffice { get; set; }

        /// <summary>
        /// A list of Lookup entries, null until set.
        /// </summary>
        public List<Lookup> EscalatorsList { get; set; }

        public string EscalationTypeId { get; set; }

        public string ReopenComment { get; set; }

        public string VesselName { get; set; }
    }
}
