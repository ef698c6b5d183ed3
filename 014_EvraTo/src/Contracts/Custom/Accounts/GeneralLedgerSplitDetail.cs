namespace EvraTo.Contracts.Custom.Accounts
{
    using System;

    /// <summary>
    /// This class is used to maintain GeneralLedgerSplitDetail
    /// </summary>
    public class GeneralLedgerSplitDetail
    {
        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GsdId { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltId { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GsdCalcMethod { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<System.DateTime> GsdEndDate { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<System.DateTime> GsdStartDate { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GsdType { get; set; }
    }
}
