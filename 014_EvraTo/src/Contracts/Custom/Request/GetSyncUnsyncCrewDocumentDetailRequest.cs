namespace EvraTo.Contracts.Custom.Request
{
    /// <summary>
    /// Request for Get Sync/UnSync Crew Document Detail.
    /// </summary>
    public class GetSyncUnsyncCrewDocumentDetailRequest
    {
        /// <summary>
        /// Gets or sets CrwId for request.
        /// </summary>
        public string CrwId { get; set; }

        /// <summary>
        /// Gets or sets CrwIdTp for request.
        /// </summary>
        public string CrwIdTp { get; set; }
    }
}
