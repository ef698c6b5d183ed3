/*
 * Input for counting GL vouchers by status: company id, company type and a required start date.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class GetGLVoucherCountByStatusRequest
    {
        public String CoyId { get; set; }
        public DateTime FromDate { get; set; }
        public AccountingCompanyType CoyType { get; set; }
    }
}
