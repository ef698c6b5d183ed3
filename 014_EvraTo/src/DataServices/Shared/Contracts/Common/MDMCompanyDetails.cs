/*
 * The full master data record of a company: its category, names, address, registration and tax
 * numbers, validity dates, contact channels, flags for each B2B service and supplier kind, and the
 * reasons and references behind its inclusion.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class MDMCompanyDetails
    {
        public string CategoryName { get; set; }
        public string CompanyName { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string PostalCode { get; set; }
        public string State { get; set; }
        public string CompanyNumber { get; set; }
        /// <summary>
        /// EffectiveDate and ExpiryDate are nullable, so a company may have an open start or end.
        /// </summary>
        public DateTime? EffectiveDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string IMONumber { get; set; }
        public bool IsNonMarine { get; set; }
        public string TaxreferenceNumber { get; set; }
        public bool IsOneTimeSupplier { get; set; }
        public string EmailId { get; set; }
        public string FaxAddress { get; set; }
        public string MobileNumber { get; set; }
        public string Telephone { get; set; }
        public string WebsiteAddress { get; set; }
        /// <summary>
        /// PreferredContactType is plain text, and nothing here checks it against the contact
        /// fields that are filled in.
        /// </summary>
        public string PreferredContactType { get; set; }
        public string FacebookId { get; set; }
        public string SkypeId { get; set; }
        public string SupportInformation { get; set; }
        public string ReasonForInclusion { get; set; }
        /// <summary>
        /// B2BAccess and the four B2B flags after it are independent booleans, and this type does
        /// not tie the service flags to access.
        /// </summary>
        public bool B2BAccess { get; set; }
        public bool B2BQuotes { get; set; }
        public bool B2BInvoice { get; set; }
        public bool B2BFreight { get; set; }
        public bool B2BCatering { get; set; }
        public bool IsMarcusMember { get; set; }
        public string RFQreferenceNumber { get; set; }
        public string CmpInvoiceNumber { get; set; }
        public string OtherReasonDescription { get; set; }
        public string SupplierCategory { get; set; }
    }
}
