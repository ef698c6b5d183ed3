namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// UTResponseData
    /// </summary>
    public class UTResponseData
    {
        /// <summary>
        /// Gets or Sets ResponseDataTypeId
        /// </summary>
        public int ResponseDataTypeId { get; set; }

        /// <summary>
        /// Gets or Sets Details
        /// </summary>
        public UserTaskDataTypeDetails Details { get; set; }
    }
}
