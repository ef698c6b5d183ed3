namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// Request class to get Acc Code Details For Vessel
    /// </summary>
    public class GetAccCodeDetailsForVesByAccIdRequest
    {
        /// <summary>
        /// All three filters are strings and are null when not sent.
        /// </summary>
        public string CoyId { get; set; }
        public string VesselId { get; set; }
        public string AccountCode { get; set; }
    }
}
