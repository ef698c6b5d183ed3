/*
 * One error entry: date, voucher, account and row id, with Status and Amended as nullable ints.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class TravelInterfaceErrorResponse
    {
        public DateTime? ErrorDate { get; set; }
        public string ErrorVoucher { get; set; }
        public string ErrorAccount { get; set; }
        public string RowId { get; set; }
        /// <summary>
        /// Status is a nullable int whose values are not defined by this type.
        /// </summary>
        public int? Status { get; set; }
        public int? Amended { get; set; }
    }
}
