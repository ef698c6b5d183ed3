/*
 * Running cost drill-down comments for one company and selected date: one monthly and one yearly
 * comment, each with its own RdcId string.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using System;
namespace EvraTo.Framework.Common.Model.Finance
{
    public class RunningCostDrillDownCommentsDetails
    {
        public string CoyId { get; set; }
        /// <summary>
        /// Nullable, so a record may carry comments without a date.
        /// </summary>
        public DateTime? RCSelectedDate { get; set; }
        public string MonthlyComment { get; set; }
        public string YearlyComment { get; set; }
        public string MonthlyRdcId { get; set; }
        public string YearlyRdcId { get; set; }
    }
}
