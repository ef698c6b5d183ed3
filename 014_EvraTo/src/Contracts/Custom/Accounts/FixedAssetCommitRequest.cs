/*
 * Carries an accounting company, optional from and to dates, and an IsForVessel flag.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System;

    public class FixedAssetCommitRequest
    {
        public string AccountingCompanyId { get; set; }

        public Nullable<DateTime> FromDate { get; set; }

        public Nullable<DateTime> ToDate { get; set; }

        public bool IsForVessel { get; set; }
    }
}
