using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// Company record with its currencies, payment details and services.
    /// </summary>
    public class AccountCompanyDetail
    {
        // data fields... based on column name in cmp table
        public string CmpId { get; set; }
        public string CntId { get; set; }
        public string CmpName { get; set; }
        public string CmpSuptype { get; set; }
        public DateTime CmpUpdatedOn { get; set; }
        public string CmpUpdatedBy { get; set; }
        public byte CmpIso9000 { get; set; }
        public bool CmpDeleted { get; set; }
        public bool CmpBelvito { get; set; }
        public string CmpAlternateCode { get; set; }
        public List<CmpCurrDetail> Cmpcurrs { get; set; }

        /// <summary>
        /// Null unless it is loaded. CntId also holds the country key on its own.
        /// </summary>
        public AccountCountryDetail Country { get; set; }
        public string CmpRatingId { get; set; }

        public List<CompanyPaymentEntityDetail> CompanyPayments { get; set; }
        public List<CompservEntityDetail> Compservs { get; set; }
        public string CmpCoyId { get; set; }

        public string ProcurementType { get; set; }
        public bool IsGroupCompany { get; set; }

        /// <summary>
        /// Creates the three lists so they are never null after construction. Country starts as
        /// null.
        /// </summary>
        public AccountCompanyDetail()
        {
            CompanyPayments = new List<CompanyPaymentEntityDetail>();
            Compservs = new List<CompservEntityDetail>();
            Cmpcurrs = new List<CmpCurrDetail>();
        }
    }
}
