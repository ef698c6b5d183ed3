using System;

namespace EvraTo.Framework.Common.ModuleNavigation.EnvironmentalManagement
{
    /// <summary>
    /// What the user defined list dialog opens on: the owning list (ParentId), the list item to edit
    /// (EllId, null to add one) and what to call after a save (true when the listing must reload).
    /// </summary>
    public class EnvironmentalManagementParameter
    {
        public string ParentId { get; set; }
        public string EllId { get; set; }
        public Action<bool> RefreshAfterSave { get; set; }
    }
}
