namespace EvraTo.Framework.Common.Enumerations
{
    /// <summary>
    /// The kind of a crew travel segment, by the numeric TravelSegmentType the travel desk stores
    /// (read through Convert.ToInt32). Flight, hotel and taxi take the codes that the crew travel
    /// segments use for flights, accommodation and transfers (1, 2, 3); rail takes the next one.
    /// </summary>
    public enum TravelSegment
    {
        Flight = 1,
        Hotel = 2,
        Taxi = 3,
        Rail = 4
    }
}
