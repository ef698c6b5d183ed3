namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Class for response on fetching service notes
    /// </summary>
    public class GetCrewServiceNotesResponse
    {
        /// <summary>
        /// Type of notes
        /// </summary>
        public int? Type { get; set; }
        /// <summary>
        /// Notes value
        /// </summary>
        public string Notes { get; set; }

        /// <summary>
        /// Service Id for which note needs to be fetched
        /// </summary>
        public string ServiceId { get; set; }
    }
}
