namespace EvraTo.Framework.Common.Model.Accounts
{
    using System;
    using System.Collections.Generic;


    /// <summary>
    /// SchedulePaymentDateRequest class.
    /// </summary>
    public class SchedulePaymentDateRequest
    {
        /// <summary>
        /// Gets or sets CoyId.
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Gets or sets VoucherNo.
        /// </summary>
        public List<string> VoucherNo { get; set; }

        /// <summary>
        /// Gets or sets SchedulePaymentDate.
        /// </summary>
        public DateTime? SchedulePaymentDate { get; set; }
    }
}
