/*
 * Configures an e-form linking view with vessel details, the ids already linked, the source
 * association, save and view mode flags, and two callbacks, one taking a bool and one an object.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    public class LinkEFormNavigationParameter
    {
        public Action<bool> OnFormLinked;
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public List<string> ExistingIds { get; set; }
        public Action<object> OnAfterMapped;
        public VesModuleAssociationDetail VesModuleAssociation { get; set; }
        public bool IsFinalSave { get; set; }
        public bool IsViewMode { get; set; }
    }
}
