/*
 * Holds one point of a budget scatter chart: a decimal X and Y position, the budget detail row the
 * point stands for, and a text label. Each property stores its value through Set, so a chart bound
 * to the point is told when any of the four changes.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class FinanceBudgetScatterPointPlotInfo : BaseViewModel
    {
        private decimal _xValue;
        public decimal XValue
        {
            get
            {
                return _xValue;
            }

            set
            {
                Set(() => this.XValue, ref _xValue, value);
            }
        }

        private decimal _yValue;
        public decimal YValue
        {
            get
            {
                return _yValue;
            }

            set
            {
                Set(() => this.YValue, ref _yValue, value);
            }
        }

        /// <summary>
        /// Only a reference to the budget row is kept; the point neither creates nor cleans up that
        /// view model.
        /// </summary>
        private OperationalBudgetDetailViewModel _budgetOption;
        public OperationalBudgetDetailViewModel BudgetOption
        {
            get
            {
                return _budgetOption;
            }

            set
            {
                Set(() => this.BudgetOption, ref _budgetOption, value);
            }
        }

        private string _pointLabel;
        public string PointLabel
        {
            get
            {
                return _pointLabel;
            }

            set
            {
                Set(() => this.PointLabel, ref _pointLabel, value);
            }
        }
    }
}
