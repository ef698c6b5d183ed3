/*
 * Adds to a monthly currency history view model a month number parsed from the entity's full
 * English month name.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class MonthlyCurrencyHistoryViewModeWrapper : MonthlyCurrencyHistoryViewModel
    {
        public int MonthNumber
        {
            get
            {
                // With the invariant culture, "March" gives 3; a null name throws
                // ArgumentNullException, and an abbreviation such as "Mar" throws FormatException.
                return DateTime.ParseExact(Entity.RateMonth, "MMMM", System.Globalization.CultureInfo.InvariantCulture).Month;
            }
        }

        /// <summary>
        /// Passes null as the base constructor's second argument.
        /// </summary>
        public MonthlyCurrencyHistoryViewModeWrapper(MonthlyCurrencyHistory currncyhistory) : base(currncyhistory, null)
        {
        }
    }
}
