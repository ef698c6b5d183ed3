/*
 * Saves a list of crew attribute values in one request.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class SaveAttributeDetailsRequest
    {
        public List<CrewAttributeValueDetailsResponse> CrewAttributeDetails { get; set; }
    }
}
