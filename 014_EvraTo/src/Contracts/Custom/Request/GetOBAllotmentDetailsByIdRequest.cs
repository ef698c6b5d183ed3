namespace EvraTo.Contracts.Custom.Request
{
    /// <summary>
    /// Request class for getting onboard allotment details by ID.
    /// </summary>
    public class GetOBAllotmentDetailsByIdRequest
    {
        /// <summary>
        /// Either id may identify the allotment; precedence is not defined here.
        /// </summary>
        public string AllotmentId { get; set; }

        public string OahId { get; set; }
    }
}
