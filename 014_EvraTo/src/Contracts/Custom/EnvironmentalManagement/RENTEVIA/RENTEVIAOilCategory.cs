/*
 * An oil grade type with its category, its specification and whether it counts as high sulphur.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement.RENTEVIA
{
    public class RENTEVIAOilCategory
    {
        public string? OilGradeTypeId { get; set; }
        public string? OilGradeType { get; set; }
        public bool IsHighSulphur { get; set; }
        public string? OilCategory { get; set; }

        public string? OilGradeSpecification { get; set; }
    }
}
