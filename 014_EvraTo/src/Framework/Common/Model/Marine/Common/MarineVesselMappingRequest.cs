/*
 * Request naming a source record by its type and id.
 */
namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class MarineVesselMappingRequest
    {
        public string VlkIdSourceType { get; set; }
        public string SourceId { get; set; }
    }
}
