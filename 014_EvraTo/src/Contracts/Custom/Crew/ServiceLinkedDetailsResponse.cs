namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// service linked details response
    /// </summary>
    public class ServiceLinkedDetailsResponse
    {
        /// <summary>
        /// record primary key
        /// </summary>
        public string RecordPrimaryKey { get; set; }

        /// <summary>
        /// record type description
        /// </summary>
        public string RecordTypeDescription { get; set; }

        /// <summary>
        /// record type
        /// </summary>
        public int RecordType { get; set; }

        /// <summary>
        /// record details
        /// </summary>
        public string RecordDetails { get; set; }
    }
}
