/*
 * Holds the inputs for one crew node: the budget option id, the node's own view id and its
 * parent's view id, the header text for its chart, and the budget year. Each property setter goes
 * through Set, so bound views are notified when a value changes. The class contains no logic of
 * its own.
 */
namespace EvraTo.Framework.Budget.ViewModel.Data
{
    using System.Linq.Expressions;
    using EvraTo.Framework.Common.ViewModel;

    public class CrewNodeInput : BaseViewModel
    {
        private string _budgetOptionId;

        private string _viewId;

        private string _parentViewId;

        private string _chartHeaderDescription;

        private int _budgetYear;

        public string BudgetOptionId
        {
            get { return this._budgetOptionId; }
            set { this.Set(() => this.BudgetOptionId, ref this._budgetOptionId, value); }
        }

        public string ViewId
        {
            get { return this._viewId; }
            set { this.Set(() => this.ViewId, ref this._viewId, value); }
        }

        public string ParentViewId
        {
            get { return this._parentViewId; }
            set { this.Set(() => this.ParentViewId, ref this._parentViewId, value); }
        }

        public string ChartHeaderDescription
        {
            get { return this._chartHeaderDescription; }
            set { this.Set(() => this.ChartHeaderDescription, ref this._chartHeaderDescription, value); }
        }

        public int BudgetYear
        {
            get { return this._budgetYear; }

            set { this.Set(() => this.BudgetYear, ref this._budgetYear, value); }
        }
    }
}
