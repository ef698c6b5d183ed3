/*
 * Request holding a vessel id, an optional source PtrId and a list of component entries that
 * reuses the HDMComponentStructureResponse shape.
 */
using System.Collections.Generic;
namespace EvraTo.Framework.Common.Model.Marine.HDM
{
    public class CopyComponentAcrossCabinRequest
    {
        public string VesselId { get; set; }
        public string? SourcePtrId { get; set; }
        public List<HDMComponentStructureResponse> ComponentList { get; set; }
    }
}
