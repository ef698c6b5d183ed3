/*
 * Configures a guidance document linking view: the source LinkedModuleRequest, vessel details, the
 * DmfIds already linked, save, delete and multi-select flags, and options for the tag, the unlink
 * button and the action title.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    public class LinkGuidanceDocumentManagerParameter
    {
        public Action<bool> OnGuidanceDocumentsMappingSaved;
        public Action<object> OnGuidanceDocumentsSelected;
        /// <summary>
        /// Per-item predicates that take the item as object; unlike the defect or drill variants,
        /// this class has no add predicate.
        /// </summary>
        public Func<object, bool> CanLinkDocumentFunc;
        public Func<object, bool> CanUnmapDocumentFunc;
        public LinkedModuleDetailRequest LinkedModuleRequest { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public List<string> DmfIds { get; set; }
        public bool IsFinalSave { get; set; }
        public bool IsMultiSelect { get; set; }
        public bool IsFinalDelete { get; set; }
        public bool ShowLinkTypeTag { get; set; }
        public string TagText { get; set; }
        public bool ShowUnlinkButton { get; set; }
        public bool ShowActionTitle { get; set; }
        public string ActionTitle { get; set; }
    }
}
