/*
 * Plain data node for a Gantt view user menu; properties are simple auto-properties with no change
 * notification, and a node can contain nested nodes of the same type.
 */
using System.Collections.Generic;

using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class GanttViewUserMenuItem : EvraTo.Framework.Common.ViewModel.BaseViewModel
    {
        public string Identifier { get; set; }
        public string DisplayText { get; set; }
        public UserMenuItemType UserMenuItemType { get; set; }
        /// <summary>
        /// Stored separately from Children, so it can disagree with the list's actual contents.
        /// </summary>
        public bool HasChildren { get; set; }
        public List<GanttViewUserMenuItem> Children { get; set; }

        public string FleetId { get; set; }
        public string VesselName { get; set; }
    }
}
