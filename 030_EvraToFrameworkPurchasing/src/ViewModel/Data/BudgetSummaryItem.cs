/*
 * Holds one row of a budget summary: a currency and a culture string, plus year allocation,
 * accruals, actual and total amounts. Each property raises a change notification through the MVVM
 * Light ObservableObject when its value differs. Nothing is derived here, and Total is stored as
 * given rather than computed from the other figures.
 */
using GalaSoft.MvvmLight;


namespace EvraTo.Framework.Purchasing.ViewModel.Data
{


    public class BudgetSummaryItem : ObservableObject
    {
        private string _currency;

        private string _cultureInfo;

        private double _yearAllocation;

        private double _accruals;

        private double _actual;

        private double _total;

        #region # Properties        
        public string Currency {
            get { return _currency; }
            set { Set(() => Currency, ref _currency, value); }
        }
        /// <summary>
        /// Kept as a plain string, and this class never parses it.
        /// </summary>
        public string CultureInfo {
            get { return _cultureInfo; }
            set { Set(() => CultureInfo, ref _cultureInfo, value); }
        }   
        public double YearAllocation {
            get { return _yearAllocation; }
            set { Set(() => YearAllocation, ref _yearAllocation, value); }
        }
        public double Accruals {
            get { return _accruals; }
            set { Set(() => Accruals, ref _accruals, value); }
        }
        public double Actual {
            get { return _actual; }
            set { Set(() => Actual, ref _actual, value); }
        }
        public double Total {
            get { return _total; }
            set { Set(() => Total, ref _total, value); }
        }
        #endregion      
    }
}
