namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Scope filter that selects which CplId and CmpId the counts are computed for.
    /// </summary>
    public class CrewCriticalAndRejectedCountRequest
    {
        /// <summary>
        /// Gets or sets the Value of CplID
        /// </summary>
        public string CplId { get; set; }
        /// <summary>
        /// Gets or sets the value of CmpID
        /// </summary>
        public string CmpId { get; set; }
    }
}
