/*
 * Configures a hazocc linking view with a source LinkedModuleRequest, vessel details, the
 * HazoccIds already linked, select, save and delete flags, and display options for the tag, the
 * unlink button and the action title.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    public class LinkHazoccModuleParameter
    {
        /// <summary>
        /// The callbacks and predicates are public fields and stay null unless the caller assigns
        /// them; each Func takes an item as object and returns a bool.
        /// </summary>
        public Action<bool> OnHazoccMappingSaved;
        public Action<object> OnHazoccsSelected;
        public Func<object, bool> CanAddHazoccFunc;
        public Func<object, bool> CanLinkHazoccFunc;
        public Func<object, bool> CanUnmapHazoccFunc;
        public LinkedModuleDetailRequest LinkedModuleRequest { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public List<string> HazoccIds { get; set; }
        public bool IsFinalSave { get; set; }
        public bool IsMultiSelect { get; set; }
        public bool IsFinalDelete { get; set; }
        public bool ShowLinkTypeTag { get; set; }
        public bool ShowUnlinkButton { get; set; }
        public string TagText { get; set; }
        public bool ShowActionTitle { get; set; }
        public string ActionTitle { get; set; }
    }
}
