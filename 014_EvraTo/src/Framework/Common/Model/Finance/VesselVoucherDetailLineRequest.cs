using System;
using System.Text;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// One parsed vessel voucher detail line; Errors collects validation messages and LineNumber
    /// ties them back to the input line.
    /// </summary>
    public class VesselVoucherDetailLineRequest
    {
        /// <summary>
        /// Transaction date
        /// </summary>
        public DateTime? TransactionDate { get; set; }

        /// <summary>
        /// Dr account
        /// </summary>
        public string DrAccount { get; set; }

        /// <summary>
        /// Cr Account
        /// </summary>
        public string CrAccount { get; set; }

        /// <summary>
        /// Claims
        /// </summary>
        public string Claims { get; set; }

        /// <summary>
        /// Seasonal
        /// </summary>
        public string Seasonal { get; set; }

        /// <summary>
        /// Nationality
        /// </summary>
        public string Nationality { get; set; }

        /// <summary>
        /// Rank
        /// </summary>
        public string Rank { get; set; }

        /// <summary>
        /// Vessel
        /// </summary>
        public string Vessel { get; set; }

        /// <summary>
        /// General 1
        /// </summary>
        public string General1 { get; set; }

        /// <summary>
        /// General 3
        /// </summary>
        public string General3 { get; set; }

        /// <summary>
        /// Orginal amount
        /// </summary>
        public decimal? OrigAmount { get; set; }

        /// <summary>
        /// Functional amount
        /// </summary>
        public decimal FuncAmount { get; set; }

        /// <summary>
        /// Currency
        /// </summary>
        public string Curr { get; set; }

        /// <summary>
        /// Ref
        /// </summary>
        public string Ref { get; set; }

        /// <summary>
        /// Text
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Error string
        /// </summary>
        public StringBuilder Errors { get; set; }

        /// <summary>
        /// Line the voucher detail index
        /// </summary>
        public int LineNumber { get; set; }
    }
}
