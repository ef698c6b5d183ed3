namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// This class is used to maintain FN Attribute Lookup Code Details
    /// </summary>
    public class FNAttributeLookupCodeDetails
    {
        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string FlnId { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string FlnName { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string FlnDescription { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string FlnLookupCode { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public int? FlnSortOrder { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string FlnParam { get; set; }
    }
}
