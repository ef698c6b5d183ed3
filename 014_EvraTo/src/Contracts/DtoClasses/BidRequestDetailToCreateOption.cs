namespace EvraTo.Contracts.DtoClasses
{
    public class BidRequestDetailToCreateOption
    {
    }
}
