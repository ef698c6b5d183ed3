namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Request setting on-signer and off-signer travel target costs for one service. Either cost
    /// may be null.
    /// </summary>
    public class CrewTargetCostDetailsRequest
    {
        public string ServiceId { get; set; }

        public decimal? OnSignerTravelTargetCost { get; set; }

        public decimal? OffSignerTravelTargetCost { get; set; }
    }
}
