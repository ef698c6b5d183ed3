/*
 * Selects one run-time id and a date range; unset dates read as DateTime.MinValue.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ComponentCounterForGraphRequest
    {
        public string ComponentRunTimeId { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }
    }
}
