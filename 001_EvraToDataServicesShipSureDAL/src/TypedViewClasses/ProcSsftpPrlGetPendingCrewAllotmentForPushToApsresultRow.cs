/*
 * Serializable data class for one crew allotment pending a push: crew, rank, beneficiary account
 * and bank, amount, wage currency, pay period, fund-request status fields and transaction date.
 * Properties are public get/set with no checks and are null in a new instance. Many members match
 * ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionRow. However, Allotmenttype here differs in
 * case from AllotmentType there, so case-sensitive name-based mapping will not pair the two.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultRow
    {
        public ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultRow()
        {
        }

        public string Allotmenttype
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable decimal with no currency of its own; WageCurrency sits beside it but is not
        /// applied.
        /// </summary>
        public Nullable<decimal> Amount
        {
            get;
            set;
        }

        public string BnfaccountName
        {
            get;
            set;
        }

        public string BnfaccountNumber
        {
            get;
            set;
        }

        public string BnfbankName
        {
            get;
            set;
        }

        public string CenterName
        {
            get;
            set;
        }

        public string CrewId
        {
            get;
            set;
        }

        public string CrwForeName
        {
            get;
            set;
        }

        public string CrwSurname
        {
            get;
            set;
        }

        public string FundRequestStatusBackground
        {
            get;
            set;
        }

        public string FundRequestStatusDescription
        {
            get;
            set;
        }

        public string FundRequestStatusForeground
        {
            get;
            set;
        }

        public string FundRequestStatusId
        {
            get;
            set;
        }

        public string FundRequestStatusShortCode
        {
            get;
            set;
        }

        /// <summary>
        /// Three-state flag: IsApsvesselPeriodExists == true is false for both false and null.
        /// </summary>
        public Nullable<bool> IsApsvesselPeriodExists
        {
            get;
            set;
        }

        public string NatId
        {
            get;
            set;
        }

        public string PayPeriodName
        {
            get;
            set;
        }

        public string PtaId
        {
            get;
            set;
        }

        public string RankCategory
        {
            get;
            set;
        }

        public string RnkDescription
        {
            get;
            set;
        }

        /// <summary>
        /// Held on each row separately; nothing here keeps it equal across rows.
        /// </summary>
        public Nullable<int> TotalRowCount
        {
            get;
            set;
        }

        public Nullable<DateTime> TransactionDate
        {
            get;
            set;
        }

        public string WageCurrency
        {
            get;
            set;
        }
    }
}
