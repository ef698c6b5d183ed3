/*
 * Links a CffId and a TmpId under a template form field name, with its own FftmId and a
 * cancellation flag.
 */
namespace EvraTo.Contracts.DtoClasses.CrewContractTemplateMainTypes
{
    public class CrewFormFieldTemplateMapping
    {
        public string CffId { get; set; }
        public string FftmId { get; set; }
        public bool IsCancelled { get; set; }
        public string TemplateFormFieldName { get; set; }
        public string TmpId { get; set; }
    }
}
