using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    /// <summary>
    /// Request for vessel details by a list of WelnerenIds.
    /// </summary>
    public class VesDetailsByWelnerenIdsRequest
    {
        /// <summary>
        /// The lower-case name becomes the JSON name under default settings. Renaming it breaks the
        /// contract.
        /// </summary>
        public List<string> welnerenIds { get; set; }
    }
}
