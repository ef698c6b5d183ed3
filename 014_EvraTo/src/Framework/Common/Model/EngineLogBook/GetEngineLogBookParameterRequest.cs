/*
 * Asks for a vessel's engine log book parameters on one tab for one log date.
 */
using System;

namespace EvraTo.Framework.Common.Model.EngineLogBook
{
    public class GetEngineLogBookParameterRequest
    {
        public string VesselId { get; set; }
        public string TabId { get; set; }
        public DateTime LogDate { get; set; }
    }
}
