/*
 * Report input: company, account code and description, ChhId, base currency, and required from and
 * to dates.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class VessGLTransRPTReq
    {
        public string AccountingCompanyId { get; set; }
        public string AccountCode { get; set; }
        public string ChhId { get; set; }
        public string AccountDesc { get; set; }
        public string BaseCurrency { get; set; }
        /// <summary>
        /// Being plain DateTime, unset dates stay at DateTime.MinValue.
        /// </summary>
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
}
