using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Result of validating vessel voucher details: the parsed lines, an overall error flag, the
    /// balance difference and the company currency.
    /// </summary>
    public class ValidateVesselVoucherDetailsResponse
    {
        /// <summary>
        /// Details list
        /// </summary>
        public List<VesselVoucherDetailLineRequest> DetailsList { get; set; }

        /// <summary>
        /// Is Error 
        /// </summary>
        public bool IsError { get; set; }

        /// <summary>
        /// BalanceDifference
        /// </summary>
        public decimal? BalanceDifference { get; set; }

        /// <summary>
        /// Coy Currency
        /// </summary>
        public string CoyCurrency { get; set; }
    }
}
