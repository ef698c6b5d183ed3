/*
 * Request payload with an AccountingCompanyId and a nullable AccrualDate that may be left unset.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetOrderListForAccrualProcessRequest
    {
        public string AccountingCompanyId { get; set; }
        public DateTime? AccrualDate { get; set; }
    }
}
