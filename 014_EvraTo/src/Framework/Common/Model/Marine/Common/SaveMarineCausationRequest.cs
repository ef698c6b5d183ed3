/*
 * Request to save causation details for a vessel's source record, with a flag named IsCaptureLogs.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class SaveMarineCausationRequest
    {
        public string VesId { get; set; }
        public string VlkIdSourceType { get; set; }
        public string SourceId { get; set; }
        public bool IsCaptureLogs { get; set; }
        public List<MarineCausationDetail> CausationDetails { get; set; }
    }
}
