/*
 * Returns a single nullable from-date for a cash account header.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class CashAccountHeaderDetailsResponse
    {
        public DateTime? OahFromDate { get; set; }
    }
}
