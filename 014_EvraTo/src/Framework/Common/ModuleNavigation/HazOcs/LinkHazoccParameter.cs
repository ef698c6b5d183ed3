using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Framework.Common.ModuleNavigation.HazOcs
{
    /// <summary>
    /// What the link hazardous occurrences dialog opens on: the parent, the occurrences already
    /// linked, the search request, and the callback that receives the occurrences chosen.
    /// </summary>
    public class LinkHazoccParameter
    {
        public string ParentId { get; set; }
        public string ReportId { get; set; }
        public List<string> LinkHazoccIds { get; set; }
        public LinkHazzocRequest Request { get; set; }
        public bool IsFinalSave { get; set; }
        /// <summary>
        /// The caller's method taking the chosen occurrences' view models, which belong to a
        /// layer above this one; the dialog invokes it with those view models.
        /// </summary>
        public Delegate SelectedHazoccsToLink { get; set; }
    }
}
