/*
 * Same fields as AccRunningCostRecalculationFleetRequest but keyed by CoyId instead of FleetId; an
 * omitted date stays DateTime.MinValue.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class AccRunningCostRecalculationRequest
    {
        public string CoyId { get; set; }
        public DateTime CostRecalculationDate { get; set; }
        public string CurrencyId { get; set; }
    }
}
