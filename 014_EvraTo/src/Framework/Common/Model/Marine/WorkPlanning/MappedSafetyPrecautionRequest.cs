/*
 * Save request for the safety precautions of one source: the source type and id, plus a list whose
 * items reuse the response type below as their shape.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class MappedSafetyPrecautionRequest
    {
        public string MlaIdSourceType { get; set; }
        public string SourceId { get; set; }
        public List<MappedSafetyPrecautionResponse> SafetyPrecautionList { get; set; }
    }
    public class MappedSafetyPrecautionResponse
    {
        public string PspId { get; set; }
        public string PspSourceId { get; set; }
        public string MlaIdSourceType { get; set; }
        public string MlaIdAttribute { get; set; }
        public string VesId { get; set; } 
        /// <summary>
        /// Both flags are non-nullable and default to false when a caller omits them.
        /// </summary>
        public bool PspDeleted { get; set; }
        public string PspComment { get; set; }
        public bool PspValue { get; set; }
    }

}
