using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Filter for consolidated ledger transactions of one account over a date range, with optional
    /// auxiliary name and value filtering and paging.
    /// </summary>
    public class TransactionConsDetailRequest
    {
        /// <summary>
        /// The Account's CoyId
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Account code
        /// </summary>
        public string AccountCode { get; set; }

        /// <summary>
        /// From Date
        /// </summary>
        public DateTime FromDate { get; set; }

        /// <summary>
        /// To Date
        /// </summary>
        public DateTime ToDate { get; set; }

        /// <summary>
        /// State
        /// </summary>
        public int TransactionState { get; set; }
        
        /// <summary>
        /// Aux name
        /// </summary>
        public string AuxName { get; set; }

        /// <summary>
        /// Aux value
        /// </summary>
        public string AuxValue { get; set; }

        /// <summary>
        /// This property is used to fetch Purchase Ledger transactions for a single company only
        /// eg. for Vessel Purchase Ledger Transaction Grid 
        /// </summary>
        public bool IsFetchSingleCoy { get; set; }

        /// <summary>
        /// PagedRequest
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.PagedRequest PagedRequest { get; set; }
    }
}
