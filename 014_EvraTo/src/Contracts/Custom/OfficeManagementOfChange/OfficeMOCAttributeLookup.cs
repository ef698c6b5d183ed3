namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    /// <summary>
    /// Office MOC attribute lookup details
    /// </summary>
    public class OfficeMOCAttributeLookup
    {
        /// <summary>
        /// MOA primary key identifier
        /// </summary>
        public string MoaId { get; set; }

        /// <summary>
        /// MOA lookup code
        /// </summary>
        public string MoaLookupCode { get; set; }

        /// <summary>
        /// MOA name
        /// </summary>
        public string MoaName { get; set; }

        /// <summary>
        /// MOA description
        /// </summary>
        public string MoaDescription { get; set; }

        /// <summary>
        /// MOA parent identifier for hierarchical attributes
        /// </summary>
        public string MoaParentId { get; set; }
    }
}
