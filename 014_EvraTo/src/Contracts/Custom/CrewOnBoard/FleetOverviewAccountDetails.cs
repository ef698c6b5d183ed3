/*
 * One account transaction row for a fleet overview. It carries the account amount with its
 * currency, the functional amount with its currency, and the crew member's name, rank and
 * department.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class FleetOverviewAccountDetails
    {
        public string ObaId { get; set; }
        public string OahId { get; set; }
        public DateTime? TransactionDate { get; set; }
        public string TransactionType { get; set; }
        public string TransactionTypeName { get; set; }
        public string AccountCurrency { get; set; }
        public string FuntionalCurrency { get; set; }
        /// <summary>
        /// Both amounts are nullable, and each pairs with the currency field of the same prefix.
        /// </summary>
        public decimal? AccountAmount { get; set; }
        public decimal? FunctionalAmount { get; set; }
        public string Notes { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public string DepartmentDescription { get; set; }
        public string DepartmentShortCode { get; set; }
    }
}
