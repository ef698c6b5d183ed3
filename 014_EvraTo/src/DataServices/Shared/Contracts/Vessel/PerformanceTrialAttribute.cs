/*
 * Describes one performance trial attribute with its id, name, description, code and an optional
 * decimal sort index.
 */
namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class PerformanceTrialAttribute
    {
        public string TrialAttributeId { get; set; }
        public string TrialAttributeName { get; set; }
        public string TrialAttributeDescription { get; set; }
        public string TrialAttributeCode { get; set; }
        public decimal? TrialAttributeSortIndex { get; set; }
    }
}
