/*
 * Filters for a fleet monthly budget check: a list of company ids plus optional financial start,
 * financial end and selected from dates.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class FleetMonthlyBudgetExistRequest
    {
        public List<string> CoyIds { get; set; }
        public DateTime? FinancialStartDate { get; set; }

        public DateTime? FinancialEndDate { get; set; }

        public DateTime? SelectedFromDate { get; set; }
    }
}
