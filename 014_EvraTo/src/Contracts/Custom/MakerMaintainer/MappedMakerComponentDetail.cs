/*
 * Flat row shape pairing a vessel with one component, and listing code, name, position, designer,
 * model and serial number as strings.
 */
namespace EvraTo.Contracts.Custom.MakerMaintainer
{
    public class MappedMakerComponentDetail
    {
        public string VesselId { get; set; }
        /// <summary>
        /// VesselStatus is a string, so no fixed set of statuses is enforced here.
        /// </summary>
        public string VesselStatus { get; set; }
        public string VesselName { get; set; }
        public string ComponentCode { get; set; }
        public string ComponentName { get; set; }
        public string Position { get; set; }
        public string Designer { get; set; }
        public string Model { get; set; }
        public string SerialNumber { get; set; }
        public string ComponentId { get; set; }

    }
}
