namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents the response containing fuel balance information including fuel type, value, and identifier.
    /// </summary>
    public class FuelRobDetailResponse
    {
        public string PlkIdRobType { get; set; }
        public string FuelType { get; set; }
        /// <summary>
        /// PpeValue is a non-nullable decimal, so a missing value arrives as 0 and cannot be told
        /// apart from a true zero.
        /// </summary>
        public decimal PpeValue { get; set; }
    }
}
