using System;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class AccountsPayableAccountingCompanyPreview
    {
        public string AccountingCompanyStatusId { get; set; }
        public bool IsMultiVesselCompany { get; set; }
        public string VesselName { get; set; }
        public string AccountingCompanyId { get; set; }
        public string FunctionalCurrency { get; set; }
        public string VesselId { get; set; }
        public string AccountingCompanyStatusDescription { get; set; }
        public string ManagementTypeDescription { get; set; }
        public DateTime PurchaseLedgerCutOffDate { get; set; }
        public DateTime? VesselManagementStartDate { get; set; }
        public DateTime? FinancialYearStartDate { get; set; }
        public DateTime? FinancialYearEndDate { get; set; }
    }
}
