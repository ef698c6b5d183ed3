/*
 * Requests a contract's wage scale for a pay period. The period dates are non-nullable and read
 * DateTime.MinValue when unset.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class CrewContractWageScaleRequest
    {
        public string ContractId { get; set; }

        public DateTime PayPeriodStartDate { get; set; }

        public DateTime PayPeriodEndDate { get; set; }

        public string ClientId { get; set; }

        public string SetId { get; set; }
    }
}
