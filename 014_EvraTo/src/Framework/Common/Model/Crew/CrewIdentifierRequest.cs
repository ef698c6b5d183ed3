namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// A class representing request to fetching crew identifier data
    /// </summary>
    public class CrewIdentifierRequest
    {
        /// <summary>
        /// Crew identifier id
        /// </summary>
        public string CrewId { get; set; }
    }
}
