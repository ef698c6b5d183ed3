/*
 * Returns one company found by a search: ids and names, contact and address details, office and
 * accounting company, currency, credit days, rating and several nullable status flags.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class CompanySearchResponse
    {
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string CustomerCoyId { get; set; }
        public string SupplierType { get; set; }
        /// <summary>
        /// A plain int, so NoOfInvoices reads zero when unset.
        /// </summary>
        public int NoOfInvoices { get; set; }
        public string Country { get; set; }
        public string CountryId { get; set; }
        public string Address { get; set; }
        public string Telephone { get; set; }
        public string AccountingCompanyId { get; set; }
        public string Currency { get; set; }
        public string OfficeId { get; set; }
        public string OfficeName { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        /// <summary>
        /// The status flags are nullable bools, so an unknown value stays null rather than false.
        /// </summary>
        public bool? IsOnHold { get; set; }
        public string PostCode { get; set; }
        public DateTime? StartDate { get; set; }
        /// <summary>
        /// No list is created here, so it stays null until assigned.
        /// </summary>
        public List<string> SupplierCurrencies { get; set; }
        public string CompanyTypeAssigned { get; set; }
        public int? CreditDays { get; set; }
        public bool? IsAPValid { get; set; }
        public bool? IsBELVITO { get; set; }
        public string Town { get; set; }
        /// <summary>
        /// A nullable enum, so a company without a rating stays null.
        /// </summary>
        public SupplierRating? SupplierRating { get; set; }
        public string WebAddress { get; set; }
        public bool? IsGroupCompany { get; set; }
    }
}
