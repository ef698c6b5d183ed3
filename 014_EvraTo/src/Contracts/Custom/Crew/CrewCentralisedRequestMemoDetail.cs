using System;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Contract to share the request to get crew request memo details
    /// </summary>
    public class CrewCentralisedRequestMemoDetail
    {
        /// <summary>
        /// Id of the memo
        /// </summary>
        public string MemId { get; set; }

        /// <summary>
        /// Id of the crew request
        /// </summary>
        public string CrqId { get; set; }

        /// <summary>
        /// Notes of the crew request memo
        /// </summary>
        public string MemNotes { get; set; }

        /// <summary>
        /// Bit to check if the memo is cancelled
        /// </summary>
        public bool IsCancelled { get; set; }

        /// <summary>
        /// Date of the memo
        /// </summary>
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// User who created the memo is
        /// </summary>
        public string CreatedByUsrName { get; set; }
    }

}
