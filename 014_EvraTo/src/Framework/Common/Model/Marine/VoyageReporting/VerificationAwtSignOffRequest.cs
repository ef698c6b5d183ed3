namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents a request to fetch verification AWT sign-off data,
    /// including filtering and pagination parameters.
    /// </summary>
    public class VerificationAwtSignOffRequest
    {
        public string? menuType { get; set; }
        public string? identifier { get; set; }
        public string? vesId { get; set; }
        /// <summary>
        /// pageSize and pageNumber are non-nullable ints, so leaving them unset sends zero rather
        /// than omitting them.
        /// </summary>
        public int pageSize { get; set; }
        public int pageNumber { get; set; }
    }
}
