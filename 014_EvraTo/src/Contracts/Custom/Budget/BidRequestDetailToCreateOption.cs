namespace EvraTo.Contracts.Custom.Budget
{
    public class BidRequestDetailToCreateOption
    {
    }
}
