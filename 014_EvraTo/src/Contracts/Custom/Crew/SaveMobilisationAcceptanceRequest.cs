using System;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// request class to save mobilisation acceptance
    /// </summary>
    public class SaveMobilisationAcceptanceRequest
    {
        /// <summary>
        /// external office identifier
        /// </summary>
        public string ExtId { get; set; }

        /// <summary>
        /// SERVICE ID
        /// </summary>
        public string ServiceId { get; set; }

        /// <summary>
        /// MOBILISED BY
        /// </summary>
        public string MobilisedById { get; set; }

        /// <summary>
        /// Crew Ready On
        /// </summary>
        public DateTime? CrewReadyOn { get; set; }
    }
}
