/*
 * Request for the components mapped to a catalogue on a vessel.
 */
namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    public class BelvitoMappedComponentRequest
    {
        public string VesselId { get; set; }

        public string CatalogueId { get; set; }
    }
}
