/*
 * Query for a crew member's accumulation history under one service from a payroll start date, with
 * FetchForCurrentPeriod and CurrentPayPeriodId selecting the current period.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class AccumulationHistoryRequest
    {
        public string CrewId { get; set; }
        public string ServiceId { get; set; }

        public DateTime PayrollStartDate { get; set; }

        public bool FetchForCurrentPeriod { get; set; }

        public string CurrentPayPeriodId { get; set; }
    }
}
