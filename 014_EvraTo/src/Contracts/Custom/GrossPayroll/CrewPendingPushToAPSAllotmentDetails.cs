/*
 * Describes one allotment pending a push to APS. It carries crew identity, rank and nationality,
 * beneficiary bank details, wage currency, type, centre, creation date and value, fund request
 * status with display values, and pay period.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class CrewPendingPushToAPSAllotmentDetails
    {
        public string PtaId { get; set; }

        public string CrewId { get; set; }

        public string CrewFirstName { get; set; }

        public string CrewLastName { get; set; }

        public string CrewRank { get; set; }

        public string CrewRankCategory { get; set; }

        public string CrewNationality { get; set; }

        public string BeneficiaryAccountName { get; set; }

        public string BeneficiaryBankName { get; set; }

        public string BeneficiaryAccountNumber { get; set; }

        public string WageCurrencyId { get; set; }

        public string AllotmenType { get; set; }

        public string CenterName { get; set; }

        public DateTime? AllotmentCreatedDate { get; set; }

        public decimal? TransactionValue { get; set; }

        public string FundRequestStatusId { get; set; }

        public string FundRequestStatusDescription { get; set; }

        /// <summary>
        /// The fund request status arrives as five separate strings: id, description, short code,
        /// foreground and background.
        /// </summary>
        public string FundRequestStatusShortCode { get; set; }

        public string FundRequestStatusForeground { get; set;  }

        public string FundRequestStatusBackground { get; set; }

        public string PayPeriodName { get; set; }

        /// <summary>
        /// IsAPSVesselPeriodExists is a plain bool and reads false when unset.
        /// </summary>
        public bool IsAPSVesselPeriodExists { get; set; }
    }
}
