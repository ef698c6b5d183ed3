namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VettingTemplateValidationSummary
    {
        public bool IsActive { get; set; }
        public string SeqNo { get; set; }
    }
}
