/*
 * Configures a defect linking view: LinkedModuleRequest and Association describe the source
 * record, DefectIds lists the defects already linked, and the bool flags set save, delete,
 * selection and display behaviour.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    public class LinkDefectWorkOrderParameter
    {
        /// <summary>
        /// The delegates are public fields, so they stay null unless the caller assigns them; each
        /// Func receives an item as object and answers whether that action is allowed.
        /// </summary>
        public Action<bool> OnDefectMappingSaved;
        public Action<object> OnDefectSelected;
        public Func<object, bool> CanAddDefectFunc;
        public Func<object, bool> CanLinkDefectFunc;
        public Func<object, bool> CanUnmapDefectFunc;
        public LinkedModuleDetailRequest LinkedModuleRequest { get; set; }
        public string VesselName { get; set; }
        public List<string> DefectIds { get; set; }
        public bool IsSingleSelect { get; set; }
        public bool IsFinalSave { get; set; }
        public VesModuleAssociationDetail Association { get; set; }
        public bool IsFinalDelete { get; set; }
        public bool ShowLinkTypeTag { get; set; }
        public bool ShowUnlinkButton { get; set; }
        public bool CanUnlinkCocDefect { get; set; }
        public string TagText { get; set; }
        public bool ShowActionTitle { get; set; }
        public string ActionTitle { get; set; }
    }
}
