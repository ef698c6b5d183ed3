namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// service history item light
    /// </summary>
    public class ServiceHistoryItemLight
    {
        /// <summary>
        /// vessel type group
        /// </summary>
        public string VesselTypeGroupShortCode { get; set; }

        /// <summary>
        /// months on board
        /// </summary>
        public int MonthsOnBoard { get; set; }
    }

    
}
