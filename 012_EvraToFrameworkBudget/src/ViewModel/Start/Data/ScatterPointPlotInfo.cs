/*
 * Describes one point of a scatter plot: decimal X and Y coordinates, a text label, and a
 * reference to the budget analysis detail view model that the point represents. Every property
 * sends its change through the base class's Set, passing a property expression that names the
 * property. Bound chart views can therefore redraw or relabel a point when any of its four values
 * is replaced. The class has no logic beyond these four bindable values.
 */
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class ScatterPointPlotInfo : BaseViewModel
    {
        #region Private Variables
        
        private decimal _xValue;

        private decimal _yValue;

        private BudgetAnalysisDetailViewModel _budgetOption;

        private string _pointLabel;

        #endregion Private Variables

        #region Public Properties

        public decimal XValue
        {
            get
            {
                return this._xValue;
            }

            set
            {
                this.Set(() => this.XValue, ref this._xValue, value);
            }
        }

        public decimal YValue
        {
            get
            {
                return this._yValue;
            }

            set
            {
                this.Set(() => this.YValue, ref this._yValue, value);
            }
        }
        
        public BudgetAnalysisDetailViewModel BudgetOption
        {
            get
            {
                return this._budgetOption;
            }

            set
            {
                this.Set(() => this.BudgetOption, ref this._budgetOption, value);
            }
        }

        public string PointLabel
        {
            get
            {
                return this._pointLabel;
            }

            set
            {
                this.Set(() => this.PointLabel, ref this._pointLabel, value);
            }
        }

        #endregion Public Properties
    }
}
