/*
 * Records one work transaction by its ids and an optional date.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.WorkAndRestHours
{
    public class WorkTransactionDetail
    {
        public string WktId { get; set; }
        public string WrkId { get; set; }
        public DateTime? TransactionDate { get; set; }
    }
}
