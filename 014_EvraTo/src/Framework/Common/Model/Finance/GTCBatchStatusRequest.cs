/*
 * Bounds a GTC batch status query with optional start and end dates.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GTCBatchStatusRequest
    {
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
