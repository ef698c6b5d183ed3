/*
 * Component structure query: the vessel id is non-nullable, while the component id, component name
 * and system area id are optional.
 */
namespace EvraTo.Framework.Common.Model.Marine.HDM
{
    public class HDMComponentStructureRequest
    {
        public string VesselId { get; set; }
        public string? ComponentId { get; set; }
        public string? ComponentName { get; set; }
        public string? SystemAreaId { get; set; }
    }
}
