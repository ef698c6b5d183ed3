namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Component search; empty strings and nulls mean no filter on that field.
    /// </summary>
    public class EntityComponentSearchRequest
    {
        /// <summary>
        /// EPP Component Name Search Criteria
        /// </summary>
        public string ComponentName { get; set; }

        /// <summary>
        /// Part name search term.
        /// </summary>
        public string PartName { get; set; }

        /// <summary>
        /// Maker reference search term.
        /// </summary>
        public string MakerReferenceNumber { get; set; }
        /// <summary>
        /// Company to search in.
        /// </summary>
        public string AccountingCompanyId { get; set; }
        /// <summary>
        /// Maker filter.
        /// </summary>
        public string MakerId { get; set; }
        /// <summary>
        /// Model filter.
        /// </summary>
        public string ModelId { get; set; }
        /// <summary>
        /// Designer filter.
        /// </summary>
        public string DesignerId { get; set; }
        /// <summary>
        /// 1 - Critical, 0 - Non Critical, -1 - Neutral (Retrieve all)
        /// </summary>
        public int Criticality { get; set; }
        /// <summary>
        /// Component id; needed when IsRequiredCoyDetail is true.
        /// </summary>
        public string EppId { get; set; }
        /// <summary>
        /// If following flag is set to  true need to send EppId, IncludeSublocations, otherwise no mapping is done.
        /// </summary>
        public bool IsRequiredCoyDetail { get; set; }
    }
}
