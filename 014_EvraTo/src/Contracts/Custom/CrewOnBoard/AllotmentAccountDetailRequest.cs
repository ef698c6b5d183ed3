using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    /// <summary>
    /// AllotmentAccountDetailRequest
    /// </summary>
    public class AllotmentAccountDetailRequest
    {
        /// <summary>
        /// Gets or Sets VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or Sets CrewId
        /// </summary>
        public string CrewId { get; set; }

        /// <summary>
        /// Gets or Sets SetId
        /// </summary>
        public string SetId { get; set; }

        /// <summary>
        /// Gets or Sets OahId
        /// </summary>
        public string OahId { get; set; }

        /// <summary>
        /// Gets or Sets AllotmentId
        /// </summary>
        public string AllotmentId { get; set; }

        /// <summary>
        /// Gets or Sets AccountCurrency
        /// </summary>
        public string AccountCurrency { get; set; }

        /// <summary>
        /// Gets or Sets TransactionMonth
        /// </summary>
        public DateTime TransactionMonth { get; set; }

        /// <summary>
        /// Gets or Sets Amount
        /// </summary>
        public float? Amount { get; set; }

        /// <summary>
        /// Gets or Sets TransactionId
        /// </summary>
        public string TransactionId { get; set; }

        /// <summary>
        /// Gets or Sets AllotmentReasonId
        /// </summary>
        public string AllotmentReasonId { get; set; }

        /// <summary>
        /// Gets or Sets IsDeleted
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Gets or Sets IsAddedBySeafarer
        /// </summary>
        public bool IsAddedBySeafarer { get; set; }

        /// <summary>
        /// Gets or Sets IsFixedAllotment
        /// </summary>
        public bool IsFixedAllotment { get; set; }
    }
}
