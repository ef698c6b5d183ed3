/*
 * Request that pairs one VesId with several PosId values, so a single call can cover many PosId
 * entries of one vessel.
 */
using System.Collections.Generic;
namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class ActivityPortAlertDetailRequest
    {
        /// <summary>
        /// Nothing here initialises the list, so a new instance holds null until a caller assigns
        /// one.
        /// </summary>
        public List<string> PosIds { get; set; }

        public string VesId { get; set; }
    }
}
