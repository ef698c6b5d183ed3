/*
 * Holds one vessel parameter value, optionally tied to a fuel type, as a nullable decimal with a
 * deletion flag.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement.SEEMP
{
    public class SeempVesParameter
    {
        public string  SvpId { get; set; }
        public string VesId { get; set; }
        public string ParameterId { get; set; }
        public string FuelTypeId { get; set; }
        public decimal? ParameterValue { get; set; }
        public bool IsDeleted { get; set; }
    }
}
