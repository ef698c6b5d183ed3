/*
 * Batch of currency history rows to save, with flags to refetch after saving and to allow editing
 * approved currency.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    [Serializable]
    public class SaveCurrencyHistoryRequest
    {
        public List<CurrencyHistoryDetail> CurrencyRateCollection { get; set; }
        public bool RefetchAfterSave { get; set; }
        public bool EditApprovedCurrency { get; set; }
    }
}
