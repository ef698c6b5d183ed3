using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// One ledger transaction row in the consolidated vessel VAT report.
    /// </summary>
    public class VesselGLConsVATReportDetailResponse
    {
        /// <summary>
        /// Account Company ID
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Account Company Name
        /// </summary>
        public string CoyName { get; set; }

        /// <summary>
        /// G/L ID
        /// </summary>
        public string GltId { get; set; }

        /// <summary>
        /// Account ID
        /// </summary>
        public string AccountId { get; set; }

        /// <summary>
        /// Account Description
        /// </summary>
        public string AccountIdDesc { get; set; }

        /// <summary>
        /// Transaction date
        /// </summary>
        public DateTime? GltDateTran { get; set; }

        /// <summary>
        /// Voucher number
        /// </summary>
        public string GltVoucher { get; set; }

        /// <summary>
        /// Pay run number
        /// </summary>
        public string GltPayrunno { get; set; }

        /// <summary>
        /// Currency ID
        /// </summary>
        public string CurId { get; set; }

        /// <summary>
        /// Reference
        /// </summary>
        public string GltRef { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        public string GltText { get; set; }

        /// <summary>
        /// G/L total in currency amount
        /// </summary>
        public decimal? GltAmountOrig { get; set; }

        /// <summary>
        /// GL total in functional base amount
        /// </summary>
        public decimal? GltAmountBase { get; set; }

        /// <summary>
        /// G/L open status
        /// </summary>
        public int? GltOpen { get; set; }

        /// <summary>
        /// Journal type ID
        /// </summary>
        public string JrnType { get; set; }

        /// <summary>
        /// Journal short description
        /// </summary>
        public string JrnShortDesc { get; set; }

        /// <summary>
        /// Journal Description
        /// </summary>
        public string JrnDesc { get; set; }

        
    }
}
