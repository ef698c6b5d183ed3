using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Request to delete inventory from the purchase basket
    /// </summary>
    public class DeletePurchaseBasketInventoryRequest
    {
        /// <summary>
        /// Vessel id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Main PtrId
        /// </summary>
        public string PtrIdMain { get; set; }

        /// <summary>
        /// Purchase basket ids
        /// </summary>
        public List<string> PbtIds { get; set; }
    }
}
