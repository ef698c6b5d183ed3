/*
 * Configures a work order linking view: a source LinkedModuleRequest, vessel details, the
 * WorkOrderIds already linked, component and PgrId values, save, delete and multi-select flags,
 * and options for the tag, the unlink button and the action title.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    public class LinkWorkOrderModuleParameter
    {
        public Action<bool> OnWorkOrdersMappingSaved;
        public Action<object> OnWorkOrdersSelected;
        /// <summary>
        /// Public-field predicates that stay null unless assigned; each takes an item as object and
        /// returns whether linking or unmapping it is allowed.
        /// </summary>
        public Func<object, bool> CanLinkWorkOrderFunc;
        public Func<object, bool> CanUnmapWorkOrderFunc;
        public LinkedModuleDetailRequest LinkedModuleRequest { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public List<string> WorkOrderIds { get; set; }
        public bool IsFinalSave { get; set; }
        public bool IsMultiSelect { get; set; }
        public string ComponentId { get; set; }
        public string PgrId { get; set; }
        public bool IsFinalDelete { get; set; }
        public bool ShowLinkTypeTag { get; set; }
        public string TagText { get; set; }
        public bool ShowUnlinkButton { get; set; }
        public bool ShowActionTitle { get; set; }
        public string ActionTitle { get; set; }
    }
}
