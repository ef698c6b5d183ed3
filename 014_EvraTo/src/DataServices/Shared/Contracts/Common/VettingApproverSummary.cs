namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VettingApproverSummary
    {
        public string CmpId { get; set; }
    }
}
