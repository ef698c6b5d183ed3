namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Vessel voucher detail lines to validate for one accounting company, sent as one
    /// pipe-separated string.
    /// </summary>
    public class ValidateVesselVoucherDetailsRequest
    {
        /// <summary>
        /// Get details transactions that are in the Pipe '|' separated format
        /// </summary>
        public string DetailAccountRequest { get; set; }

        /// <summary>
        /// Accounting company ID
        /// </summary>
        public string AccountingCompanyId { get; set; }
    }
}
