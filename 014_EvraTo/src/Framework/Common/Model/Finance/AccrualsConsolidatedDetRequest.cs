/*
 * Filter naming one CoyId and the accrual date to query consolidated accrual details for.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class AccrualsConsolidatedDetRequest
    {
        public string CoyId { get; set; }
        public DateTime AccrualDate { get; set; }
    }
}
