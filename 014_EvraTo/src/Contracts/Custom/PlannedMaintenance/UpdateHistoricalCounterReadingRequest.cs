namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    using System.Collections.Generic;

    public class UpdateHistoricalCounterReadingRequest
    {
        #region Props
        
        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Job Plan Id
        /// </summary>
        public string PprId { get; set; }

        /// <summary>
        /// Task Id
        /// </summary>
        public string PtrId { get; set; }

        /// <summary>
        /// Past Job Id
        /// </summary>
        public string PjiId { get; set; }

        /// <summary>
        /// Counter information to be updated
        /// </summary>
        public UpdateHistoricalCounterReadingResponse CounterToUpdate { get; set; }

        /// <summary>
        /// Work order information to be updated
        /// </summary>
        public List<RecentWorkOrderHistoryResponse> WorkOrderHistoryToUpdate { get; set; }
        #endregion
    }
}
