/*
 * Returns one account row in display form, with nullable enums for account, posting and usage
 * types and counts of vessel types and operation charts.
 */
using System;
using System.ComponentModel.DataAnnotations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class AccountMasterReposonse
    {
        // data fields
        public string AccountCode { get; set; }
        public string Description { get; set; }

        public ChartDetailAccountType? ChartDetailAccType { get; set; }

        public AccountType? PostingSummaryType { get; set; }
        public AccountUsedBy? AccUsedBy { get; set; }

        /// <summary>
        /// A plain int that starts at 0, while OperationChartCount below is nullable and can be
        /// null.
        /// </summary>
        public int VesselTypeCount { get; set; }

        public ChartDetailCurrencyType? CurrencyType { get; set; }
        public string Currency { get; set; }

        public string VesselReportedAs { get; set; }
        public string EntityReportedAs { get; set; }

        public int? OperationChartCount { get; set; }

        public DateTime? UpdatedOn { get; set; }
        public string UpdatedBy { get; set; }

        /// <summary>
        /// A non-nullable int, unlike the nullable AccAttribute on AccountMasterDetail.
        /// </summary>
        public int Attribute { get; set; }
    }
}
