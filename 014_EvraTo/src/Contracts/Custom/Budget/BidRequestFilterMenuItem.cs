namespace EvraTo.Contracts.Custom.Budget
{
    public class BidRequestFilterMenuItem
    {
        public string DisplayText { get; set; }
        public bool HasChildren { get; set; }
        public string Identifier { get; set; }
    }
}
