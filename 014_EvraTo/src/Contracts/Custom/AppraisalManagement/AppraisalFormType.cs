/*
 * Pairs an appraisal form's id and name with an optional default flag.
 */
namespace EvraTo.Contracts.Custom.AppraisalManagement
{
    public class AppraisalFormType
    {

        public string AfmId { get; set; }
        public string AfmName { get; set; }
        public bool? IsDefault { get; set; }

    }
}
