/*
 * Links a source to a measuring equipment item on a vessel. It carries both ids, their display
 * names and a deletion flag.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV
{
    public class MeasuringEquipmentSource
    {
        public string EmmId { get; set; }
        public string SourceId { get; set; }
        public string Source { get; set; }
        public string VesselId { get; set; }
        public string MeasuringEquipmentId { get; set; }
        public string MeasuringEquipment { get; set; }
        public bool IsDeleted { get; set; }
    }
}
