using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Digital verification detail
    /// </summary>
    public class VoyageDigitalVerificationDetail
    {
        /// <summary>
        /// activity detail
        /// </summary>
        public List<VoyageDigitalVerificationResponse> ActivityDetails { get; set; }

        /// <summary>
        /// event detail
        /// </summary>
        public List<VoyageDigitalVerificationResponse> EventDetails { get; set; }

        /// <summary>
        /// event attribute detail
        /// </summary>
        public List<VoyageEventAttributeDetailsResponse> AttributeDetails { get; set; }
    }
}
