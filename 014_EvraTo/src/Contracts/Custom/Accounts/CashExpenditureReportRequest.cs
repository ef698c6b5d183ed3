/*
 * Requests a cash expenditure report for one company, forecast month and report definition, with a
 * list of bank accounts that the empty constructor leaves null.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class CashExpenditureReportRequest
    {
        public string CoyId { get; set; }
        public DateTime ForecastMonth { get; set; }
        public string ReportDefId { get; set; }
        public List<string> BankAccounts { get; set; }

        public CashExpenditureReportRequest()
        {

        }
    }
}
