/*
 * Configures an inspection finding linking view: a source LinkedModuleRequest, vessel details, the
 * InspectionFindingIds already linked, an optional component and system area, save, delete and
 * multi-select flags, switches for including closed inspections and cleared findings, and options
 * for the tag, the unlink button and the action title.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    public class LinkInspectionFindingModuleParameter
    {
        public Action<bool> OnInspectionFindingsMappingSaved;
        public Action<object> OnInspectionFindingsSelected;
        /// <summary>
        /// The delegates are public fields and stay null unless assigned; each Func takes an item
        /// as object and returns a bool.
        /// </summary>
        public Func<object, bool> CanAddFindingFunc;
        public Func<object, bool> CanLinkRequisitionFunc;
        public Func<object, bool> CanUnmapRequisitionFunc;
        public LinkedModuleDetailRequest LinkedModuleRequest { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public List<string> InspectionFindingIds { get; set; }
        public bool IsFinalSave { get; set; }
        public bool IsMultiSelect { get; set; }
        public bool IsFinalDelete { get; set; }
        public bool ShowLinkTypeTag { get; set; }
        public bool ShowUnlinkButton { get; set; }
        public bool ShowClosedInspections { get; set; }
        public bool ShowClearedFindings { get; set; }
        public string ComponentId { get; set; }
        public string SystemAreaId { get; set; }
        public string TagText { get; set; }
        public bool ShowActionTitle { get; set; }
        public string ActionTitle { get; set; }
    }
}
