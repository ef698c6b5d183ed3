/*
 * Request for currency history at a given date; CurrencyIds starts as an empty list, not null.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class EffectiveCurrHistoryByDateReq
    {
        public DateTime ExchangeDate { get; set; }
        public List<string> CurrencyIds { get; set; } = new List<string>();
    }
}
