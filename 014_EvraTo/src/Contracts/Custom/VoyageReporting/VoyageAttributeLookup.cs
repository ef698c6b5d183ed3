namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// Serialize the VoyageAttributeLookup Response
    /// </summary>
    public class VoyageAttributeLookup
    {
        /// <summary>
        /// Property identifying the id
        /// </summary>
        public string PlkId { get; set; }

        /// <summary>
        /// Property identifying the Plk id code
        /// </summary>
        public string LookupCode { get; set; }

        /// <summary>
        /// Property identifying the name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Property identifying the description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Property identifying the sort index
        /// </summary>
        public int? SortIndex { get; set; }

        /// <summary>
        /// Property identifying the param1
        /// </summary>
        public string Param1 { get; set; }
    }
}
