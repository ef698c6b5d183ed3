namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// The sea passage charter detail returned by GetSelectedSeaPassageDetails.
    /// </summary>
    public class SeaPassageCharterDetail
    {
    }
}
