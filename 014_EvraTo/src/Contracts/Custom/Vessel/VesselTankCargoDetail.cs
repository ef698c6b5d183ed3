/*
 * One tank compartment with its capacity, cargo and location fields.
 */
namespace EvraTo.Contracts.Custom.Vessel
{
    public class VesselTankCargoDetail
    {
        public string VtaId { get; set; }
        public string VesId { get; set; }
        public string Compart { get; set; }
        public bool? IsDeleted { get; set; }
        /// <summary>
        /// Slop is a byte, so it holds 0 to 255 and defaults to zero, unlike the nullable
        /// measurements.
        /// </summary>
        public byte Slop { get; set; }
        public string ThtId { get; set; }
        /// <summary>
        /// Volume, specific gravity and weight are independent nullable floats, and nothing here
        /// computes one from the others.
        /// </summary>
        public float? Volume { get; set; }
        public float? SpecificGravity { get; set; }
        public float? Weight { get; set; }
        public string VctId { get; set; }
        public string VloIdTankLocation { get; set; }
        public decimal? CargoQuantity { get; set; }
        public float? Grain { get; set; }
        public float? NumberOfHolds { get; set; }
        public string VchId { get; set; }
        public float? BarrelCapacity { get; set; }
    }
}
