using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBPhysicalDetails
    {
        public string CrwId { get; set; }
        public int? HeightCM { get; set; }
        public int? WeightKG { get; set; }
        public int? Shoesize { get; set; }
        /// <summary>
        /// Has no StringEnumConverter, unlike the other enums here, so by default it is sent as a
        /// number.
        /// </summary>
        public ClothingSize? BoilerSuit { get; set; }
    }
}
