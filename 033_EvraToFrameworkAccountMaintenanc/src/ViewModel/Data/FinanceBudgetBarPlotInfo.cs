/*
 * Holds one data point for binding: a decimal value, category text, a point label and the
 * OperationalBudgetDetailViewModel linked to it. Each setter goes through Set, which raises
 * property-change notification only when the new value differs.
 */
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class FinanceBudgetBarPlotInfo : BaseViewModel
    {
        private decimal _valueBinding;

        public decimal ValueBinding
        {
            get { return _valueBinding; }
            set { Set(() => ValueBinding, ref _valueBinding, value); }
        }

        private string _categoryBinding;

        public string CategoryBinding
        {
            get { return _categoryBinding; }
            set { Set(() => CategoryBinding, ref _categoryBinding, value); }
        }

        /// <summary>
        /// Keeps a reference to the budget detail behind this point, so a bound view can reach that
        /// detail from the point.
        /// </summary>
        private OperationalBudgetDetailViewModel _budgetOption;

        public OperationalBudgetDetailViewModel BudgetOption
        {
            get { return _budgetOption; }
            set { Set(() => BudgetOption, ref _budgetOption, value); }
        }

        private string _pointLabel;

        public string PointLabel
        {
            get { return _pointLabel; }
            set { Set(() => PointLabel, ref _pointLabel, value); }
        }
    }
}
