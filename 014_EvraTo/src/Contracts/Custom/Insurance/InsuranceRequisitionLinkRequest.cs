using System;

namespace EvraTo.Contracts.Custom.Insurance
{
    /// <summary>
    /// Insurance Requisition Link Request Object
    /// </summary>
    public class InsuranceRequisitionLinkRequest
    {
        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesselId { get; set; }
        /// <summary>
        /// Insurance id
        /// </summary>
        public string InsuranceId { get; set; }
    }
}
