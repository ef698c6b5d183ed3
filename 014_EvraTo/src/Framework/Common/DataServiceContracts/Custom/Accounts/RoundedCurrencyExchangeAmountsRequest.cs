/*
 * Request carrying a list of AmountConversionDetail items and a DecimalPoint count;
 * CurrencyDetails starts null despite default!.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class RoundedCurrencyExchangeAmountsRequest
    {
        public List<AmountConversionDetail> CurrencyDetails { get; set; } = default!;
        public int DecimalPoint { get; set; }
    }
}
