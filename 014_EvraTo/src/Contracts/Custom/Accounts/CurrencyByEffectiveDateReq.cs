/*
 * Asks for a currency's details as at one effective date.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class CurrencyByEffectiveDateReq
    {
        public string CurrencyId { get; set; }
        public DateTime EffectiveDate { get; set; }
    }
}
