namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// this will be use when default value will be loaded into Vegas UI
    /// </summary>
    public class RunOptimiserDefaultValueDetail
    {
        /// <summary>
        /// default value identifier
        /// </summary>
        public string RvdId { get; set; }

        /// <summary>
        /// default value
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// default value header identifier
        /// </summary>
        public string RvhId { get; set; }

        /// <summary>
        /// Vessel type code
        /// </summary>
        public string VesTypeCode { get; set; }
    }
}
