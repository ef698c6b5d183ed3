/*
 * Holds one budget row (currency, culture name and four amounts) as observable properties; each
 * setter goes through Set, which raises PropertyChanged only when the new value differs from the
 * stored one.
 */
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Data
{
    public class BudgetSummaryItem : ObservableObject
    {
        public string Currency
        {
            get { return _currency; }
            set { Set(() => Currency, ref _currency, value); }
        }
        private string _currency;

        /// <summary>
        /// A culture name string such as "en-US", not a System.Globalization.CultureInfo object.
        /// </summary>
        public string CultureInfo
        {
            get { return _cultureInfo; }
            set { Set(() => CultureInfo, ref _cultureInfo, value); }
        }
        private string _cultureInfo;

        public double YearAllocation
        {
            get { return _yearAllocation; }
            set { Set(() => YearAllocation, ref _yearAllocation, value); }
        }
        private double _yearAllocation;

        public double Accruals
        {
            get { return _accruals; }
            set { Set(() => Accruals, ref _accruals, value); }
        }
        private double _accruals;

        public double Actual
        {
            get { return _actual; }
            set { Set(() => Actual, ref _actual, value); }
        }
        private double _actual;

        /// <summary>
        /// Stored on its own: changing YearAllocation, Accruals or Actual neither recomputes nor
        /// re-announces Total.
        /// </summary>
        public double Total
        {
            get { return _total; }
            set { Set(() => Total, ref _total, value); }
        }
        private double _total;
    }
}
