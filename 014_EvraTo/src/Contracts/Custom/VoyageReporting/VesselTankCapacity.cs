/*
 * Lists a vessel's capacity for each fuel, water, lube oil and waste tank kind. Every capacity is
 * a nullable float, so an unknown capacity is null rather than zero.
 */
namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class VesselTankCapacity
    {
        /// <summary>
        /// These are float, while TankCapacity on PosEventFuelCorrectionAttributeDetail is decimal.
        /// Converting between them needs an explicit cast, and float keeps only about seven
        /// significant digits.
        /// </summary>
        public float? FoCapacity { get; set; }
        public float? LsFoCapacity { get; set; }
        public float? GoCapacity { get; set; }
        public float? DoCapacity { get; set; }
        public float? LngCapacity { get; set; }
        public float? LpgPropaneCapacity { get; set; }
        public float? LpgButaneCapacity { get; set; }
        public float? LngCargoCapacity { get; set; }
        public float? FreshWaterDomesticCapacity { get; set; }
        public float? FreshWaterTechnicalCapacity { get; set; }
        public float? AuxLubeOil { get; set; }
        public float? CrankCaseLubOil { get; set; }
        public float? CloLubOil { get; set; }
        public float? GeneralLubOil { get; set; }
        public float? Bilge { get; set; }
        public float? Sewage { get; set; }
        public float? Sludge { get; set; }
        public float? Slop { get; set; }
        public float? SewageGreyWater { get; set; }    
    }
}
