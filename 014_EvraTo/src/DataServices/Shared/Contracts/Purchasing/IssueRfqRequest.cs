namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class IssueRfqRequest
    {
        public bool IncludeNotes { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
