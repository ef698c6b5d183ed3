/*
 * Describes one catalogue component on a vessel: its identity, serial number, maker and model,
 * class code, alternative name and number, and position. It holds no behaviour or validation of
 * its own.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class CatalogueComponentDetails
    {
        public string CatalogueId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string PtrId { get; set; }
        public string ComponentName { get; set; }
        public string SerialNumber { get; set; }
        public string Maker { get; set; }
        public string Model { get; set; }
        public string ClassCode { get; set; }
        public string AlternativeName { get; set; }
        public string AlternativeNumber { get; set; }
        public string Position { get; set; }
        /// <summary>
        /// Non-nullable, so a payload that omits it leaves the component marked inactive.
        /// </summary>
        public bool IsActive { get; set; }
    }
}
