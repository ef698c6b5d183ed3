/*
 * Requests vessel configuration details for a list of vessel ids.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    using System.Collections.Generic;

    public class VesselConfigurationDetailsRequest
    {
        public List<string> VesselIds { get; set; }
    }
}
