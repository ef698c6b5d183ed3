/*
 * Carries the header values for saving an automatic master invoice, together with its list of
 * customer details.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveAutoMasterInvoiceRequest
    {
        #region Master Invoice values
        public string HMIId { get; set; }
        public string FNLLineAttribute { get; set; }
        public string SrcCoyId { get; set; }
        public string SrcCmpId { get; set; }
        public string CurId { get; set; }
        public string BADId { get; set; }
        public string ITLId { get; set; }
        public string DepId { get; set; }
        /// <summary>
        /// The payment term and the attribute are plain ints, so unset values go out as 0, while
        /// the id fields are strings that stay null until assigned.
        /// </summary>
        public int HMIPaymentTerm { get; set; }
        public string HMIDesc { get; set; }
        public int HMIAttribute { get; set; }
        public string HMIMasterName { get; set; }
        /// <summary>
        /// Holds the customer rows saved with this master invoice; it is not created by default, so
        /// it stays null until assigned.
        /// </summary>
        public List<AMICustomerDetails> CustomerDetailsList { get; set; }
        public string HMIPeriodDesc { get; set; }
        #endregion
    }
}
