namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Colour set for one status code, matched through ColorCodeMatchId within a category and type.
    /// </summary>
    public class CrewStatusColorDetail
    {
        public string ColorCodeId { get; set; }
        public string ColorCodeDescription { get; set; }
        public string BackgroundColor { get; set; }
        public string ForegroundColor { get; set; }
        public string BorderColor { get; set; }
        public string ColorCodeCategory { get; set; }
        public string ColorCodeType { get; set; }
        public string ColorCodeMatchId { get; set; }
        /// <summary>
        /// The status name the colour is for, e.g. a mobilisation check list header status.
        /// </summary>
        public string StatusName { get; set; }
    }
}
