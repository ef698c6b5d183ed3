/*
 * Lists one allotment transaction of a crew payroll: nullable date and value, allotment type and
 * currency, and beneficiary account and bank.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class CrewPayrollAllotmentDetails
    {
        public DateTime? TransactionDate { get; set; }

        public string AllotmentType { get; set; }

        public decimal? TransactionValue { get; set; }

        public string AllotmentCurrency { get; set; }

        public string BeneficiaryAccountName { get; set; }

        public string BankName { get; set; }

        public string AccountNumber { get; set; }
    }
}
