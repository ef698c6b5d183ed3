using System;

namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    /// <summary>
    /// Account type and currency for a cash account, with a flag for whether ADM 10 is present.
    /// </summary>
    public class ADMforCashAccountDetails
    {
        /// <summary>
        /// Account Type Id
        /// </summary>
        public string AccountTypeId { get; set; }

        /// <summary>
        /// Account Type
        /// </summary>
        public string AccountType { get; set; }

        /// <summary>
        /// Currency Id
        /// </summary>
        public string CurrencyId { get; set; }

        /// <summary>
        /// Is ADM 10 Present
        /// </summary>
        public bool IsADM10Present { get; set; }
    }
}
