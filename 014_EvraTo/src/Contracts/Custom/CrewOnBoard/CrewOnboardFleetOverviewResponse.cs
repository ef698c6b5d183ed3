/*
 * Per-vessel overview result with vessel identity and base currency, plus totals for cash to
 * master, spending, earnings, deductions and confirmed allotments.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class CrewOnboardFleetOverviewResponse
    {
        public string VesselId { get; set; }
        public string VesselCoyId { get; set; }
        public string VesselName { get; set; }
        public string VesselDescription { get; set; }
        public DateTime? VesselBuiltDate { get; set; }
        public bool IsNextPositionAvailable { get; set; }
        public string VesselBaseCurrency { get; set; }

        /// <summary>
        /// CashToMaster, TotalEarnings and TotalDeductions are lists of
        /// AccountTransactionAmountOverview, while TotalSpending is a single CashAccountOverview.
        /// Any of them stays null unless it is assigned.
        /// </summary>
        public List<AccountTransactionAmountOverview> CashToMaster { get; set; }

        public CashAccountOverview TotalSpending { get; set; }

        public List<AccountTransactionAmountOverview> TotalEarnings { get; set; }

        public List<AccountTransactionAmountOverview> TotalDeductions { get; set; }
        public decimal? TotalConfirmedAllotmentAmount { get; set; }
    }
}
