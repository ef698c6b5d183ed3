/*
 * One bar of a chart: a decimal value, the category it is drawn under, the label shown at the
 * point and the BudgetAnalysisDetailViewModel it belongs to, each raising change notification
 * through Set so a bound chart redraws.
 */
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class BarPlotInfo : BaseViewModel
    {
        #region Field
        private decimal _valueBinding;
        private string _categoryBinding;
        private BudgetAnalysisDetailViewModel _budgetOption;
        private string _pointLabel;
        #endregion

        #region Properties
        public decimal ValueBinding
        {
            get { return _valueBinding; }
            set { Set(() => ValueBinding, ref _valueBinding, value); }
        }

        public string CategoryBinding
        {
            get { return _categoryBinding; }
            set { Set(() => CategoryBinding, ref _categoryBinding, value); }
        }

        /// <summary>
        /// Keeps a link from the bar back to the detail view model it was built from.
        /// </summary>
        public BudgetAnalysisDetailViewModel BudgetOption
        {
            get { return _budgetOption; }
            set { Set(() => BudgetOption, ref _budgetOption, value); }
        }

        public string PointLabel
        {
            get { return _pointLabel; }
            set { Set(() => PointLabel, ref _pointLabel, value); }
        }
        #endregion
    }
}
