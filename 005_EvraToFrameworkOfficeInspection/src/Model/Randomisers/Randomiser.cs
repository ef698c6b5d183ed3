/*
 * Builds a BudgetSummaryItem with random amounts drawn from the caller's Random and tags it with
 * the given currency and culture strings.
 */
using System;
using EvraTo.Framework.OfficeInspection.ViewModel.Data;

namespace EvraTo.Framework.OfficeInspection.Model.Randomisers
{
    public static class Randomiser
    {
        public static BudgetSummaryItem GetBudgetSummaryItem(Random random, string currency, string cultureInfo)
        {
            // Next excludes its upper bound, so year is 50000 to 199999999 and is reused for three
            // fields; Total is drawn below year, or is 50000 when year is 50000.
            int year =random.Next(50000, 200000000);

            return new BudgetSummaryItem()
            {
                Currency = currency,
                CultureInfo = cultureInfo,
                YearAllocation = year,
                Accruals = year,
                Actual = year,
                Total = random.Next(50000, year)
            };
        }
    }
}
