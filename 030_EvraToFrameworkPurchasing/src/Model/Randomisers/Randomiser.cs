/*
 * Supplies a shared Random, created lazily, and builds budget summary items with fixed amounts.
 */
using System;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.Model.Randomisers
{
    public static class Randomiser
    {
        private static Random? _random;

        /// <summary>
        /// The first read creates the instance, seeded with the current millisecond (0–999). Later
        /// reads return that same instance.
        /// </summary>
        public static Random Random => Randomiser._random ?? (Randomiser._random = new(DateTime.Now.Millisecond));

        #region Budget Summary Item
        public static BudgetSummaryItem GetBudgetSummaryItem(Random random, string currency, string cultureInfo)
        {
            // The amounts never change (25000, 8000, 12000 and 45000); only the currency and
            // culture passed in vary.
            return new BudgetSummaryItem
            {
                Currency = currency,
                CultureInfo = cultureInfo,
                YearAllocation = 25000,
                Accruals = 8000,
                Actual = 12000,
                Total = 45000
            };
        }
        #endregion  

    }
}
