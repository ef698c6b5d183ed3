/*
 * Carries one exchange revaluation batch status row as plain auto-properties, so setting them
 * raises no change notice; InvoiceSuccessStatus joins the two invoice counts for display.
 */
using System;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.AccountMaintenance.Model;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class ProtoExchangeRevalBatchStatusEntity : BaseViewModel
    {
        public DateTime BatchDate { get; set; }

        public string BatchTime { get; set; }

        public string BatchNumber { get; set; }

        public string Action { get; set; }

        public DateTime LastReval { get; set; }

        public string BatchStatus { get; set; }

        public int SuccessfulInvoicecount { get; set; }

        public int TotalInvoiceCount { get; set; }

        public string RequestedBy { get; set; }

        /// <summary>
        /// Built on every read: 3 successes out of 5 gives "3/5"; the two counts are not checked
        /// against each other.
        /// </summary>
        public string InvoiceSuccessStatus
        {
            get
            {
                return this.SuccessfulInvoicecount.ToString() + "/" + this.TotalInvoiceCount.ToString();
            }
        }
    }
}
