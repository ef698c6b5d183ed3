using System.Collections.Generic;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// What the hierarchy explorer opens on: the vessel whose hierarchy it shows, the page that
    /// opened it (its navigation context id, to which the picks are sent), what may be picked, and
    /// the component and components already chosen.
    /// </summary>
    public class HierarchyExplorerParameter
    {
        public HierarchyExplorerParameter(string vesselId, string vesselName, string contextId, HierarchySelection selection)
        {
            VesselId = vesselId;
            VesselName = vesselName;
            ContextId = contextId;
            Selection = selection;
        }

        public string VesselId { get; set; }

        public string VesselName { get; set; }

        /// <summary>
        /// The id of the page that opened the explorer.
        /// </summary>
        public string ContextId { get; set; }

        /// <summary>
        /// What may be picked in the explorer.
        /// </summary>
        public HierarchySelection Selection { get; set; }

        /// <summary>
        /// The component the explorer opens on.
        /// </summary>
        public string ComponentId { get; set; }

        /// <summary>
        /// The components already chosen, shown as picked.
        /// </summary>
        public IEnumerable<object> SelectedComponents { get; set; }

        /// <summary>
        /// The record the picks are mapped to, and the kind of mapping (its key).
        /// </summary>
        public string SourceId { get; set; }

        public string SourceReferenceId { get; set; }

        /// <summary>
        /// The module (its key) the explorer is opened from.
        /// </summary>
        public string PopupOriginModule { get; set; }

        /// <summary>
        /// Shows the marketplace mark on components with marketplace items.
        /// </summary>
        public bool? ShowMarketPlaceIcon { get; set; }

        /// <summary>
        /// The components cannot be picked, only the hierarchy.
        /// </summary>
        public bool IsDisableComponent { get; set; }

        /// <summary>
        /// Lets go of the components already chosen.
        /// </summary>
        public void Cleanup()
        {
            SelectedComponents = null;
        }
    }
}
