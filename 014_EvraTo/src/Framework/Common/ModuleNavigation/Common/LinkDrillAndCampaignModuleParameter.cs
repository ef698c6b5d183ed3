/*
 * Configures a drill and campaign linking view: a source LinkedModuleRequest, the ids already
 * linked, vessel details, select, save and delete flags, and display options for the tag, the
 * unlink button and the action title.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    public class LinkDrillAndCampaignModuleParameter
    {
        public Action<bool> OnDrillAndCampaignsMappingSaved;
        public Action<object> OnDrillAndCampaignsSelected;
        /// <summary>
        /// Each predicate receives an item as object and returns whether add, link or unmap is
        /// allowed for it; all three are public fields and stay null unless assigned.
        /// </summary>
        public Func<object, bool> CanAddDrillAndCampaignFunc;
        public Func<object, bool> CanLinkDrillAndCampaignFunc;
        public Func<object, bool> CanUnmapDrillAndCampaignFunc;
        public LinkedModuleDetailRequest LinkedModuleRequest { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public List<string> DrillAndCampaignIds { get; set; }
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
