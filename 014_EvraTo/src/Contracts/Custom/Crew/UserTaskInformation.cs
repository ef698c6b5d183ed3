namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// UserTaskInformation
    /// </summary>
    public class UserTaskInformation
    {
        /// <summary>
        /// Gets or Sets Text
        /// </summary>
        public string Text { get; set; }
    }
}
