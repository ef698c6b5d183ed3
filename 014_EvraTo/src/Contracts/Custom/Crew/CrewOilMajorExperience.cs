/*
 * Experience figures for one crew member as nullable doubles, plus a separate nullable month count
 * next to VMSExperince. Keep the spelling of the member names, since they are also the JSON names.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewOilMajorExperience
    {
        public string CrewId { get; set; }
        public double? VMSExperince { get; set; }
        public double? GasExperince { get; set; }
        public double? OilExperince { get; set; }
        public double? ChemicalExperince { get; set; }
        public int? VMSExperinceInMonths { get; set; }
    }
}
