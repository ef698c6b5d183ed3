/*
 * Lists chase settings per company. Each of enquiry, freight, order and invoice has an on/off
 * flag, a nullable day count and a nullable From value.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class ChaseSettingsListResponse
    {
        public string CmpId { get; set; }
        public string CmpName { get; set; }
        public bool ChsEnquiry { get; set; }
        public bool ChsFreight { get; set; }
        public bool ChsOrder { get; set; }
        public bool ChsInvoice { get; set; }
        public int? ChsEnquiryDays { get; set; }
        public int? ChsFreightDays { get; set; }
        public int? ChsOrderDays { get; set; }
        public int? ChsInvoiceDays { get; set; }
        public int? ChsOrderFrom { get; set; }
        public int? ChsInvoiceFrom { get; set; }
        public int? ChsFreightFrom { get; set; }
        public int? ChsEnquiryFrom { get; set; }
        /// <summary>
        /// Only enquiry has a To value; the other three types carry From alone.
        /// </summary>
        public int? ChsEnquiryTo { get; set; }
    }
}
