/*
 * One cargo hold compartment, with three optional container counts and a reefer plug count.
 */
namespace EvraTo.Contracts.Custom.Vessel
{
    public class VesselCargoHoldDetail
    {
        public string VchId { get; set; }
        public string VesId { get; set; }
        public string Compart { get; set; }
        public int? Contain20 { get; set; }
        public int? Contain40 { get; set; }
        public int? Contain45 { get; set; }
        public int? ReeferPlugs { get; set; }
        /// <summary>
        /// Nullable, so null is distinct from false.
        /// </summary>
        public bool? IsDeleted { get; set; }
    }
}
