/*
 * Configures an e-permit linking view: source id and type, vessel, parent and e-permit parent ids,
 * the permits already linked, the statuses to preselect, an optional date range, and flags for
 * multi-select, saving the association, checking existing links and view mode.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    public class LinkEPermitNavigationParameter
    {
        public string VesselId { get; set; }
        public string SourceId { get; set; }
        public string SourceTypeId { get; set; }
        public bool SaveModuleAssociation { get; set; }
        public List<string> LinkedPermitIds { get; set; }
        public bool IsMultiSelectPermits { get; set; }
        public List<string> DefaultStatusIdsToBeSelected { get; set; }
        /// <summary>
        /// A public field, unlike the properties around it, so it stays null unless the caller
        /// assigns it.
        /// </summary>
        public Action<bool> OnPermitLinked;
        public string EPermitParentId { get; set; }
        public string SourceName { get; set; }
        public string ParentId { get; set; }
        public bool IsCheckModuleAssociationAlreadyExists { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string PopupOriginModule { get; set; }
        public string VlkIdAssociationType { get; set; }
        public bool CheckCanLinkEpermit { get; set; }
        public bool IsViewMode { get; set; }
        public string SsmId { get; set; }
    }
}
