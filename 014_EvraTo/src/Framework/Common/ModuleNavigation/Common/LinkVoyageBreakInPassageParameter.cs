/*
 * Configures a voyage break-in-passage linking view that takes three LinkedModuleDetailRequest
 * values, one general and one each for port and port break, plus the vessel name, the
 * BreakInPassageIds already linked, select, save and delete flags, and tag and unlink options.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    public class LinkVoyageBreakInPassageParameter
    {
        public Action<bool> OnVoyageBreakInPassageMappingSaved;
        public Action<object> OnVoyageBreakInPassageSelected;
        public LinkedModuleDetailRequest LinkedModuleRequest { get; set; }
        public LinkedModuleDetailRequest LinkedModulePortRequest { get; set; }
        public LinkedModuleDetailRequest LinkedModulePortBreakRequest { get; set; }
        public string VesselName { get; set; }
        public List<string> BreakInPassageIds { get; set; }
        public bool IsFinalSave { get; set; }
        public bool IsMultiSelect { get; set; }
        public bool IsFinalDelete { get; set; }
        public bool ShowLinkTypeTag { get; set; }
        public bool ShowUnlinkButton { get; set; }
        public string TagText { get; set; }
    }
}
