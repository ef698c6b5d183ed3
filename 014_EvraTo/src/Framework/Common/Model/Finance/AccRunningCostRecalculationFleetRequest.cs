/*
 * Fleet-level recalculation request; the non-nullable date stays DateTime.MinValue when the caller
 * omits it.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class AccRunningCostRecalculationFleetRequest
    {
        public string FleetId { get; set; }
        public DateTime CostRecaluationDate { get; set; }
        public string CurrencyId { get; set; }

    }
}
