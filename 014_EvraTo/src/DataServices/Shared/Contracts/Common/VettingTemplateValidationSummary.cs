namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VettingTemplateValidationSummary
    {
        public string StatusID { get; set; }

        public bool IsActive { get; set; }
        public int SeqNo { get; set; }
        public string VT_ID { get; set; }
    }
}
