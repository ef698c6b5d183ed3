namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class IssueRfqRequest
    {
        public bool IncludeNotes { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
