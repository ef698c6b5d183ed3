/*
 * Request that carries a VesId and either a single PosId and PlaId or a list, plus a nullable flag
 * to fetch a count.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class PosListSpecificRequest
    {
        public string VesId { get; set; }

        /// <summary>
        /// The list holds instances of this same type, not strings, so each entry carries its own
        /// PosId and PlaId and may in turn nest another list.
        /// </summary>
        public List<PosListSpecificRequest> PosIds { get; set; }

        public bool? FetchCount { get; set; }

        public string PosId { get; set; }

        public string PlaId { get; set; }
    }
}
