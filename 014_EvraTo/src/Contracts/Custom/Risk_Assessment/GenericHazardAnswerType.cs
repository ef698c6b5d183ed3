/*
 * Lookup entry for a hazard answer: its id, type, value and whether risk applies.
 */
namespace EvraTo.Contracts.Custom.Risk_Assessment
{
    public class GenericHazardAnswerType
    {
        public string RhtId { get; set; }
        public string RhtType { get; set; }
        public string RhtValue { get; set; }
        public bool RhtRiskApplicable { get; set; }
    }
}
