/*
 * Bundles two daughter-craft requests in one payload: an update to an existing craft movement and
 * the mapping of an unassigned craft.
 */
namespace EvraTo.Framework.Common.Model.Marine.DaughterCraft
{
    public class MovementDetailsRequest
    {
        /// <summary>
        /// Get/Set UpdateMovementDetailsRequest
        /// </summary>
        public UpdateMovementDetailsRequest UpdateMovementDetailsRequest { get; set; }

        /// <summary>
        /// Get/Set UnassignedCraftRequest
        /// </summary>
        public MapUnassignedCraftRequest UnassignedCraftRequest { get; set; }
    }
}
