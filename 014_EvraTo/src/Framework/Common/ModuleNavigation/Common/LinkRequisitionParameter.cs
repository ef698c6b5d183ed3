/*
 * Configures a requisition linking view: a source LinkedModuleRequest, vessel details, the
 * OrderIds already linked, an optional order type, component and PgrId values, save, delete and
 * single-select flags, and options for the tag, the unlink button and the action title.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    public class LinkRequisitionParameter
    {
        public Action<bool> OnRequisitionMappingSaved;
        public Action<object> OnOrdersSelected;
        /// <summary>
        /// Public-field predicates that stay null unless assigned; each takes an item as object and
        /// says whether create, link or unmap is allowed for it.
        /// </summary>
        public Func<object, bool> CanCreateRequisitionFunc;
        public Func<object, bool> CanLinkRequisitionFunc;
        public Func<object, bool> CanUnmapRequisitionFunc;
        public LinkedModuleDetailRequest LinkedModuleRequest { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public List<string> OrderIds { get; set; }
        public bool IsFinalSave { get; set; }
        public PurchaseOrderType? OrderType { get; set; }
        public bool IsSingleSelect { get; set; }
        public string ComponentId { get; set; }
        public string PgrId { get; set; }
        public bool IsFinalDelete { get; set; }
        public bool ShowLinkTypeTag { get; set; }
        public bool ShowUnlinkButton { get; set; }
        public string TagText { get; set; }
        public bool ShowActionTitle { get; set; }
        public string ActionTitle { get; set; }
    }
}
