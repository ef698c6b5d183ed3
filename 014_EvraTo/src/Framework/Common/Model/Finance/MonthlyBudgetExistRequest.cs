/*
 * Request payload with a CoyId and three nullable dates: the financial start, the financial end
 * and a selected from-date. Any of the dates may be left unset.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class MonthlyBudgetExistRequest
    {
        public string CoyId { get; set; }
        public DateTime? FinancialStartDate { get; set; }
        public DateTime? FinancialEndDate { get; set; }
        public DateTime? SelectedFromDate { get; set; }
    }
}
