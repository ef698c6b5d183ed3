/*
 * Configures an insurance claim linking view: a source LinkedModuleRequest, the vessel name, the
 * ClaimIds already linked, save, delete and multi-select flags, tag, unlink and action title
 * options, and two callbacks taking a bool and an object; it has no vessel id and no permission
 * predicates.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    public class LinkInsuranceClaimParameter
    {
        public Action<bool> OnInsuranceClaimMappingSaved;
        public Action<object> OnInsuranceClaimsSelected;
        public LinkedModuleDetailRequest LinkedModuleRequest { get; set; }
        public string VesselName { get; set; }
        public List<string> ClaimIds { get; set; }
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
