/*
 * Asks for one currency's history; either date bound is nullable and may be left unsupplied.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class GetCurrHistoryListByDateRequest
    {
        public string CurrencyId { get; set; }
        public Nullable<DateTime> FromDate { get; set; }
        public Nullable<DateTime> ToDate { get; set; }
    }
}
