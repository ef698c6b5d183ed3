/*
 * Asks for the engine log details of one vessel on one log date.
 */
using System;

namespace EvraTo.Framework.Common.Model.EngineLogBook
{
    public class EngineLogDetailsRequest
    {
        public string VesselId { get; set; }
        public DateTime LogDate { get; set; }
    }
}
