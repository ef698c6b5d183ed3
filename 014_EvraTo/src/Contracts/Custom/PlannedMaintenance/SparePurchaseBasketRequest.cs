namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    using System.Collections.Generic;

    public class SparePurchaseBasketRequest
    {
        #region Props
        /// <summary>
        /// VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Source Type Id e.g from job Alert or from unplanned Maintenance
        /// </summary>
        public string MlaIdSource { get; set; }

        /// <summary>
        /// Basket lines reuse the search result type, so any field added to SearchSparePartResponse
        /// also travels in this request.
        /// </summary>
        public List<SearchSparePartResponse> SpareParts { get; set; }
        #endregion
    }
}
