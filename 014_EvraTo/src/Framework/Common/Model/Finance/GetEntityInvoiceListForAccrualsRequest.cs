/*
 * Carries an accounting company id and a nullable accrual date, which stays null when unset.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetEntityInvoiceListForAccrualsRequest
    {
        public string AccountingCompanyId { get; set; }
        public DateTime? AccrualDate { get; set; }
    }
}
