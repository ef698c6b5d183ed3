namespace EvraTo.Contracts.Custom.Replication
{
    /// <summary>
    /// A null ValidationSuccess means no validation was run.
    /// </summary>
    public class ReplicationNewReqResponse
    {
        // Validation properties
        public bool? ValidationSuccess { get; set; }
        ///<summary>
        /// Message describing the validation error, if any.
        ///</summary>
        public string ValidationMessage { get; set; }
        public int? RequestId { get; set; }
    }
}
