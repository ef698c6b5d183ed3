/*
 * Physical details whose names give centimetres and kilograms for the nullable height and weight.
 * Hair, eye colour and blood group are strings.
 */
namespace EvraTo.Contracts.Custom.Crew

{

    public class CrewPhysicalDetail

    {

        public int? HeightCm { get; set; }

        public int? WeightKg { get; set; }

        public string HairColour { get; set; }

        public string EyeColour { get; set; }

        public string BloodGroup { get; set; }

    }

}
