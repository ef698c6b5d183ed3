using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Model.Marine.DaughterCraft
{
    /// <summary>
    /// Response model class for Daugher craft movement tree
    /// </summary>
    public class DaughterCraftTreeResponse
    {
        /// <summary>
        /// Gets/sets principal key of the row.
        /// </summary>
        public string Identifier { get; set; }

        /// <summary>
        /// Gets/sets display text of the row.
        /// </summary>
        public string DisplayText { get; set; }

        /// <summary>
        /// Get/Set updateItemType
        /// </summary>
        public UserMenuItemType UserMenuItemType { get; set; }

        /// <summary>
        /// Get/Set HasChildren
        /// </summary>
        public bool HasChildren { get; set; }

        /// <summary>
        /// Gets/Sets Child Nodes
        /// </summary>
        public List<DaughterCraftTreeResponse> Children { get; set; }
    }
}
