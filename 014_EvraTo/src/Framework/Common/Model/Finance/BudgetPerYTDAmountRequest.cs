/*
 * Asks for amounts for the listed AccountCodes in one accounting company at YtdDate; the list
 * starts null.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class BudgetPerYTDAmountRequest
    {
        public string AccountingCompanyId { get; set; }
        public DateTime YtdDate { get; set; }
        public List<string> AccountCodes { get; set; }
    }
}
