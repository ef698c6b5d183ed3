/*
 * Input for GetImsCounterReading: a vessel id, the IMS component ids to read, and the reading
 * date.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.MarineEngineLogBookAPI.IMSIntegration
{
    public class ImsCounterReadingRequest
    {
        public string VesselId { get; set; }
        public List<string> ComponentMappedImsIds { get; set; }
        public DateTime ReadingDate { get; set; }
    }
}
