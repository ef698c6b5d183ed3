/*
 * Holds a purchase order's progress as pairs of a string user and a nullable date for each stage:
 * creation, request, authorisation, order, due delivery, receipt, conversion to enquiry, enquiry
 * in progress and quote available.
 */
using System;

namespace EvraTo.Framework.Common.Model.EntityPo
{
    public class PurchaseOrderProgressDetailResponse
    {
        public string CreatedBy { get; set; }
        /// <summary>
        /// A null date leaves that stage's time unset, and nothing ties the paired user string to
        /// it.
        /// </summary>
        public DateTime? CreatedDate { get; set; }

        public string RequestedBy { get; set; }
        public DateTime? RequestedDate { get; set; }

        public string AuthoriseBy { get; set; }
        public DateTime? AuthoriseDate { get; set; }

        public string OrderBy { get; set; }
        public DateTime? OrderDate { get; set; }

        public string DueForDeliveryBy { get; set; }
        public DateTime? DueForDeliveryDate { get; set; }

        public string ReceivedBy { get; set; }
        public DateTime? ReceivedDate { get; set; }

        public string ConvertToEnquireBy { get; set; }
        public DateTime? ConvertToEnquireDate { get; set; }

        public string EnquireInProgressBy { get; set; }
        public DateTime? EnquireInProgressDate { get; set; }

        public string QuoteAvailableBy { get; set; }
        public DateTime? QuoteAvailableDate { get; set; }
    }
}
