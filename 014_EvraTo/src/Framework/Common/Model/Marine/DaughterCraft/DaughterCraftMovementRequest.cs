using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Marine.DaughterCraft
{
    /// <summary>
    /// Request model class for Daughter Craft Movement Details DataSource
    /// </summary>
    public class DaughterCraftMovementRequest : BasePagedRequest
    {
        /// <summary>
        /// Get/Set CraftId
        /// </summary>
        public string CraftId { get; set; }
    }
}
