using System;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// Request class to get task batch records
    /// </summary>
    public class TaskBatchSearchRequest
    {
        /// <summary>
        /// Accounting company Id associated with the batch
        /// </summary>
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// Task batch request id
        /// </summary>
        /// <remarks>when sent in request, it will return the details of associated task entries in the response</remarks>
        public string TaskBatchRequestId { get; set; }

        /// <summary>
        /// start Date for searching, inclusive
        /// </summary>
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// end date for search, inclusive
        /// </summary>
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Flag to indicate if the accounting company is vessel or otherwise.
        /// </summary>
        public bool IsVessel { get; set; }
    }
}
